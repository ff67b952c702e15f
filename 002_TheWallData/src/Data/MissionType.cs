namespace TheWallData.Data
{
	/// <summary>
	/// Values are used by number only (0 to 9), so none is named.
	/// </summary>
	public enum MissionType { }
}
