/*
 * Holds None alone, the zero value and the default.
 */
namespace TheWallData.Data
{
	public enum UnitElements { None }
}
