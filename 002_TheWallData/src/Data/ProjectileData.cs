using Framework.Data;
using Framework.Collections;
using Framework;
using ModifierClient.RPGDataSerializer;
using ProtoBuf;

namespace TheWallData.Data
{
    /// <summary>
    /// Visuals and timing for a projectile. Tags 1 to 8 are wire tags and must keep their numbers.
    /// </summary>
    [ProtoContract]
    public class ProjectileData
    {
        //Prefab that will be instantiated to be used as projectile (and moved).
		private string _inAirPrefabName;
		
		[ProtoMember(1)]
        public string inAirPrefabName
        {
            get { return _inAirPrefabName; }
            set { _inAirPrefabName = value; }
        }
		
		//Prefab that will be instantiated when projectile hit its destination.
		private string _explosionPrefabName;
		
		[ProtoMember(2)]
        public string explosionPrefabName
        {
            get { return _explosionPrefabName; }
            set { _explosionPrefabName = value; }
        }
		
		//Amount of seconds to wait after hit destination before calling the skill-CB (to take damage,... ).
		private float _explosionDelay;
		
		/// <summary>
		/// A value of 0 means no wait between reaching the destination and the skill callback.
		/// </summary>
		[ProtoMember(3)]
        public float explosionDelay
        {
            get { return _explosionDelay; }
            set { _explosionDelay = value; }
        }
		
		//Projectile speed.
		private float _speed;
		
		[ProtoMember(4)]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
		
		//If you want the projectile to curve.
		private float _apexHeight;
		
		[ProtoMember(5)]
        public float apexHeight
        {
            get { return _apexHeight; }
            set { _apexHeight = value; }
        }
		
		//The effectData associated with skill using this projectile.  Will make the unit that attack do the animation, sound, vfx.
		private SkillEffectData _effectData;
		
		/// <summary>
		/// Nested message. It loads as null when the data has no effect for this projectile.
		/// </summary>
		[ProtoMember(6)]
        public SkillEffectData effectData
        {
            get { return _effectData; }
            set { _effectData = value; }
        }
		
		//Function to call when projectile is created, to call specific function on projectile even if prefab is created automatically based on prefab name.
		private string _onStartToMoveScript;
		
		/// <summary>
		/// Held as a plain string, and nothing here checks that it names an existing function.
		/// </summary>
		[ProtoMember(7)]
        public string onStartToMoveScript
        {
            get { return _onStartToMoveScript; }
            set { _onStartToMoveScript = value; }
        }
		
		//Function to call when projectile explode, to call specific function on projectile even if prefab is created automatically based on prefab name.
		private string _onExplosionScript;
		
		/// <summary>
		/// Like onStartToMoveScript, this is a name only, and it may be null when unset.
		/// </summary>
		[ProtoMember(8)]
        public string onExplosionScript
        {
            get { return _onExplosionScript; }
            set { _onExplosionScript = value; }
        }
    }
}
