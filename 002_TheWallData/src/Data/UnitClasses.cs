/*
 * Only None exists; as zero it is the default.
 */
namespace TheWallData.Data
{
	public enum UnitClasses { None }
}
