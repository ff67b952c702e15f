/*
 * Single member None, which is zero and hence the default.
 */
namespace TheWallData.Data
{
	public enum TechGroup { None }
}
