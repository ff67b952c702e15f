/*
 * Two enums, one for when an effect applies and one for what it does, each numbered from 0 by
 * position.
 */
namespace GameScripts
{
    public enum EffectApplicationTime { BEFORE_BATTLE, AFTER_BATTLE, ONCE_AT_START, LOOP_AFTER }
    public enum EffectType { HEAL_ALL, CHANGE_MANA_SPEED, SLOW_OPPONENT_MANA, INCREMENT_ACTION, INCREMENT_LIFE }
}
