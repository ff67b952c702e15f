/*
 * Just None is declared, zero and so every field's default.
 */
namespace TheWallData.Data
{
	public enum RestrictionTarget { None }
}
