/*
 * Three age bands, numbered 0, 1 and 2 in declaration order.
 */
namespace TheWallData.Data
{
	public enum AgeGroup { YOUNG, MIDDLE, OLD }
}
