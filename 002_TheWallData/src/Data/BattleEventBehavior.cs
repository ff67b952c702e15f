/*
 * Lists the behaviours a battle event can have, numbered 0 to 8 by position.
 */
namespace TheWallData.Data
{
    public enum BattleEventBehavior { ASSIGN_TARGET_LIST, GO_TO_TARGET, PLAY_ANIMATION, SEND_PROJECTILE, GO_TO_BATTLEPOSITION, APPLY_EFFECT, ACTION_IS_COMPLETE, SPAWN_UNIT, CHANCE_TO_CONTINUE }
}
