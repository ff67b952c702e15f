/*
 * Genders with explicit numbers 0 to 3; None is the default.
 */
namespace TheWallData.Data
{
	public enum UnitGenders { None = 0, Male = 1, Female = 2, Other = 3 }
}
