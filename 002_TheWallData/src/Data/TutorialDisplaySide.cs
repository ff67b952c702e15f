/*
 * Only None is declared, zero and thus the default value.
 */
namespace TheWallData.Data
{
	public enum TutorialDisplaySide { None }
}
