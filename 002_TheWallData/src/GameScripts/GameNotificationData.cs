/*
 * Describes a notification as game data: the button name, the interface side as a string, a
 * position, a start date, a duration and an on-click script string.
 */
using SolvaRexData;
using TheWallData.Data;

namespace GameScripts
{
	[ProtoBuf.ProtoContract]
	public class GameNotificationData : GameData
	{
		string _notificationButtonName;
		[ProtoBuf.ProtoMember(1)]
		public string notificationButtonName
		{
			get { return _notificationButtonName; }
			set { _notificationButtonName = value; }
		}
		
		/// <summary>
		/// The side is a free string rather than an enum, so any value is accepted and stored.
		/// </summary>
		string _interfaceSide;
		[ProtoBuf.ProtoMember(2)]
		public string interfaceSide
		{
			get { return _interfaceSide; }
			set { _interfaceSide = value; }
		}

		Vector3Data _position;
		[ProtoBuf.ProtoMember(3)]
		public Vector3Data position
		{
			get { return _position; }
			set { _position = value; }
		}

		TimeData _startDate;
		[ProtoBuf.ProtoMember(4)]
		public TimeData startDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		TimeLength _duration;
		[ProtoBuf.ProtoMember(5)]
		public TimeLength duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		
		/// <summary>
		/// The script is kept as a plain string, and nothing here parses or checks it.
		/// </summary>
		string _onClickScript;
		[ProtoBuf.ProtoMember(6)]
		public string onClickScript
		{
			get { return _onClickScript; }
			set { _onClickScript = value; }
		}
	}
}
