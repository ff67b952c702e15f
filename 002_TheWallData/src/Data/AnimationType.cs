/*
 * Lists the animation kinds; with no explicit values, each member's number is its position, from
 * SET_ON_RANDOM_TARGET = 0 to FOLLOW_TARGET = 18.
 */
namespace TheWallData.Data
{
    public enum AnimationType { SET_ON_RANDOM_TARGET, MOVETO, MOVETOTARGET, MOVEBY, MOVEFROM, ROTATETO, ROTATEBY, ROTATEFROM, JUMPTO, JUMPTOTARGET, JUMPFROM, BALLISTICTOTARGET, JUMPBY, SHAKE, SCALETO, SCALEBY, DESTROYELEMENT, SET_POSITION, FOLLOW_TARGET }
}
