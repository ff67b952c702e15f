/*
 * Declares eleven enums with one member each: most hold None, while stretch, text alignment and
 * label overflow hold Both, Center and ShrinkContent.
 */
namespace Framework.ValvaLin {
  public enum OBWStretch { Both }

  public enum OBWTextAlignment { Center }

  public enum OBWLabelOverflow { ShrinkContent }

  public enum OBWLabelEffect { None }

  public enum OBWInputType { None }

  public enum OBWKeyboardType { None }

  public enum OBWValidationType { None }

  public enum OBWKeyboardButton { None }

  public enum OBWLabelVerticalAlign { None }

  public enum OBWScrollMovement { None }

  public enum OBWScrollBarDirection { None }
}
