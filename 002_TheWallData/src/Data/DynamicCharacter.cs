/*
 * Holds only None, zero, the default of every such field.
 */
namespace TheWallData.Data
{
	public enum DynamicCharacter { None }
}
