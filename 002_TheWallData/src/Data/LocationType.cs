/*
 * Nine positions numbered in order from zero; Left is the default.
 */
namespace TheWallData.Data
{
	public enum LocationType { Left, Right, Top, Bottom, Center, TopLeft, TopRight, BottomLeft, BottomRight }
}
