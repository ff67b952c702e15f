/*
 * None is the sole member, zero and the default value.
 */
namespace TheWallData.Data
{
	public enum SpecialObjectType { None }
}
