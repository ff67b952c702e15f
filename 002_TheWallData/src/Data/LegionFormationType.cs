/*
 * Only None is declared; as zero it is the default.
 */
namespace TheWallData.Data
{
	public enum LegionFormationType { None }
}
