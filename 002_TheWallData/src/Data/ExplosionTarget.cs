/*
 * Only None exists; it is zero, any field's default value.
 */
namespace TheWallData.Data
{
	public enum ExplosionTarget { None }
}
