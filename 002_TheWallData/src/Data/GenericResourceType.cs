/*
 * Resource kinds numbered 0 to 5; Gold, zero, is the default.
 */
namespace TheWallData.Data
{
	public enum GenericResourceType { Gold = 0, Influence = 1, Crystals = 2, Meteorites = 3, Gems = 4, Score = 5 }
}
