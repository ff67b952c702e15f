/*
 * Quest kinds numbered from zero; the tests read Island as 2.
 */
namespace TheWallData.Data
{
	public enum QuestType { Character, Nature, Island, Destroying }
}
