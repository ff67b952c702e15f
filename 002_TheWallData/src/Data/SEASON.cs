/*
 * Only None is declared; being zero it is the default.
 */
namespace TheWallData.Data
{
	public enum SEASON { None }
}
