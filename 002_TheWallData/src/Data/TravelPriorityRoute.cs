/*
 * Declares just None, the zero value that fields default to.
 */
namespace TheWallData.Data
{
	public enum TravelPriorityRoute { None }
}
