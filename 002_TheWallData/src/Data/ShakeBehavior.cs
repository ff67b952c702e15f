/*
 * Holds only None, the zero value and therefore the default.
 */
namespace TheWallData.Data
{
	public enum ShakeBehavior { None }
}
