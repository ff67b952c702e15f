/*
 * Currency kinds with explicit numbers, so each value's number stays fixed.
 */
namespace TheWallData.Data
{
	public enum Currencies { None = 0, Gold = 1, Diamonds = 2, Upgrade = 3, Point = 4, Nutrition = 5, FreePoint = 6, vipPoint = 7, FreeTry = 8, Random = 9, Irrational = 10 }
}
