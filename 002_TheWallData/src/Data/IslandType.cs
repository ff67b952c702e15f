/*
 * Holds just None, which is zero and so the default.
 */
namespace TheWallData.Data
{
	public enum IslandType { None }
}
