/*
 * Only None exists, zero and the default of such fields.
 */
namespace TheWallData.Data
{
	public enum TravelEventType { None }
}
