/*
 * Enums that describe a battle action: which side and which units it aims at, how a single target
 * is picked, how the action travels and what effect it has. None sets explicit values, so each
 * member's number is its position in the list.
 */
namespace TheWallData.Data
{
    public enum BattleSelectionTarget { NONE, LEGION, HERO }

    public enum BattlePriorityTarget { RANDOM, RANDOM_ROW, CLOSEST, SAME_ROW_FRONT, SAME_ROW_BACK, CENTER, SELF_GRIDPOSITION, SELF_GRIDPOSITION_MINUS_SELF, SAME_ROW, SAME_COLUMN, FRONT, BACK }

    /// <summary>
    /// NONE is last here (value 5), unlike BattleSelectionTarget where it is 0, so
    /// default(ActionMovementType) is CLOSE_ATTACK, not NONE.
    /// </summary>
    public enum ActionMovementType { CLOSE_ATTACK, DISTANT_PROJECTILE, THROUGH_DEFENSE_ATTACK, DISTANT_PROJECTILE_THROUGH_LINE, HEALING, NONE }

    /// <summary>
    /// Values run from ATTACK = 0 to MODIFy_GOLD_BOOSTER = 21; if numbers are stored, inserting a
    /// member anywhere but the end shifts the value of every member after it.
    /// </summary>
    public enum ActionType { ATTACK, HEAL, PUSH, MODIFY_SPEED, MODIFY_ACTION, MODIFY_BLOCK, MODIFY_CRITICAL, VAMPIRE, SEND_PROJECTILE, SPAWN_OBJECT, CURE_ALL_EFFECT, MODIFY_SLEEP, MODIFY_DEATH_SENTENCE, MODIFY_CONFUSION, MODIFY_RESURECTION, MODIFY_FURY, MODIFY_POISON, MODIFY_SILENCE, MODIFY_REFLECT, MODIFY_RESIST, MODIFY_SEAGULL, MODIFy_GOLD_BOOSTER }

    public enum BattleSide { SELF, OPPONENT, ALL }

    /// <summary>
    /// LEGION_LINE0 through LEGION_LINE5 take values 7 to 12, one contiguous run.
    /// </summary>
    public enum BattleTarget { HERO, BEAST, HERO_AND_BEAST, LEGION, LEGION_RANDOM_ROW, LEGION_SAME_ROW, LEGION_SAME_ROW_AND_BEAST, LEGION_LINE0, LEGION_LINE1, LEGION_LINE2, LEGION_LINE3, LEGION_LINE4, LEGION_LINE5, LEGION_ROWINFRONT, LEGION_FRONT, LEGION_BACK, LEGION_MAGE, LEGION_ARCHER, LEGION_TANK, LEGION_SOLDIER, LEGION_HEALER, LEGION_THIEF, LEGION_BRUTE, RANDOM, ALL }
}
