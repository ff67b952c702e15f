/*
 * Placement record for a world object: prefab name, initial position, rotation and scale, a
 * breakable flag and shake settings, serialized by protobuf-net under tags 1 to 7.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class WorldObjectData 
	{
		/// <summary>
		/// Public field without ProtoMember, so protobuf-net skips it and it stays false after
		/// deserialization.
		/// </summary>
		public bool isFirstGround;
		private string _prefabName;
		private Vector3Data _initPosition;
		private float _scale;
		private Vector3Data _initRotation;
		private bool _isBreakable;

		[ProtoMember(1)]
		public string prefabName {
			get { return _prefabName; }
			set { _prefabName = value; }
		}

		[ProtoMember(2)]
		public Vector3Data initPosition {
			get { return _initPosition; }
			set { _initPosition = value; }
		}

		[ProtoMember(3)]
		public float scale {
			get { return _scale; }
			set { _scale = value; }
		}

		[ProtoMember(4)]
		public Vector3Data initRotation {
			get { return _initRotation; }
			set { _initRotation = value; }
		}

		[ProtoMember(5)]
		public bool isBreakable {
			get { return _isBreakable; }
			set { _isBreakable = value; }
		}

		/// <summary>
		/// Backing fields declared partway down the class still map by tag, so where they sit does
		/// not affect the serialized data.
		/// </summary>
		private ShakeBehavior _shakeBehavior;

		[ProtoMember(6)]
		public ShakeBehavior shakeBehavior {
			get { return _shakeBehavior; }
			set { _shakeBehavior = value; }
		}

		private float _shakeScale;

		[ProtoMember(7)]
		public float shakeScale {
			get { return _shakeScale; }
			set { _shakeScale = value; }
		}
	}
}
