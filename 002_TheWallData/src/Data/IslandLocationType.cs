/*
 * Island positions numbered from zero in order; Right is the default.
 */
namespace TheWallData.Data
{
	public enum IslandLocationType { Right, Center, Left }
}
