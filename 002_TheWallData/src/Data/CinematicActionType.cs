/*
 * Lists the kinds of cinematic action, numbered 0 to 5 by position.
 */
namespace TheWallData.Data
{
    public enum CinematicActionType { HANDLE_CAMERA, HANDLE_OBJECT, DISPLAY_INTERFACE, SPAWN_OBJECT, DESTROY_OBJECT, CHANGE_WORLD_SPEED }
}
