/*
 * Time units from SECONDS upward; tests count HOURS as 3600 seconds and MONTH as thirty days.
 */
namespace TheWallData.Data
{
	public enum TimeUnit { SECONDS, MINUTES, HOURS, DAYS, WEEKS, MONTH }
}
