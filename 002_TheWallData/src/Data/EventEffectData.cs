/*
 * Two small enums, blend modes and beast classes, each numbered 0 to 2.
 */
namespace TheWallData.Data
{
    public enum BlendType { NORMAL, ADDITIVE, MULTIPLY }
    public enum BeastClasses { FLYING, AGILE, HEAVY }
}
