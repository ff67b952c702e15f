/*
 * Stores one animation step for protobuf serialization: its animation type, a duration, and a
 * start vector and an end vector. This class holds no logic; whatever code plays the animation
 * interprets these values.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class GameAnimationData
	{
		private GameAnimationType _animationType;
		[ProtoMember(1)]
		public GameAnimationType animationType
		{
			get
			{
				return (this._animationType);
			}
			set
			{
				this._animationType = value;
			}
		}

		private float _duration;
		/// <summary>
		/// Stays 0 when tag 2 is absent from the serialized data.
		/// </summary>
		[ProtoMember(2)]
		public float duration
		{
			get
			{
				return (this._duration);
			}
			set
			{
				this._duration = value;
			}
		}

		private Vector3Data _initVector;
		[ProtoMember(3)]
		public Vector3Data initVector
		{
			get
			{
				return (this._initVector);
			}
			set
			{
				this._initVector = value;
			}
		}

		private Vector3Data _endVector;
		[ProtoMember(4)]
		public Vector3Data endVector
		{
			get
			{
				return (this._endVector);
			}
			set
			{
				this._endVector = value;
			}
		}
	}
}
