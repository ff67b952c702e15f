/*
 * Animation kinds numbered 0 to 12; None, zero, is each field's default.
 */
namespace TheWallData.Data
{
	public enum GameAnimationType { None = 0, Move = 1, Rotate = 2, Scale = 3, Fade = 4, MoveThenRotateThenMove = 5, ScaleThenMove = 6, MoveThenRotate = 7, DRAFT_Slide = 8, DRAFT_Expand = 9, DRAFT_MovementThenRotation = 10, DRAFT_Bubble = 11, DRAFT_CameraShake = 12 }
}
