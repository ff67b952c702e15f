/*
 * Three small enums classify an AI skill by its goal, its power and whether it hits one target or
 * an area.
 */
namespace TheWallData.Data
{
    public enum AISkillGoal { OFFENSIVE, RECOVERY, DEFENSIVE, BUFF, DEBUFF, ULTIMATE }
    public enum AISkillPower { WEAK, MEDIUM, STRONG }
    public enum AISkillZone { MONO, AREA }
}
