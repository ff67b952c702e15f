/*
 * Interpolation curves for the interval types; LINEAR, zero, is the default.
 */
namespace TheWallData.Data
{
	public enum ValueInterpolation { LINEAR, EARLY, LATE }
}
