/*
 * Holds only None, which as zero is the default value.
 */
namespace TheWallData.Data
{
	public enum Races { None }
}
