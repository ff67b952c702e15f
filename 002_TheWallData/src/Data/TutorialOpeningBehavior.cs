/*
 * Sole member None is zero, so every field starts there.
 */
namespace TheWallData.Data
{
	public enum TutorialOpeningBehavior { None }
}
