/*
 * Quest categories numbered from zero; Daily, first, is the default.
 */
namespace TheWallData.Data
{
	public enum QuestCategory { Daily, Weekly, Adventure }
}
