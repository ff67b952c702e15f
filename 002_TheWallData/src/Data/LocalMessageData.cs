/*
 * Groups a start time, a duration and a canBeAddedTwice flag with three optional payloads (a
 * MailData, a QuestData and a LocalNotificationData) and two strings into one protobuf-net
 * GameData contract. Each property only forwards to its private field, and any payload left unset
 * stays null.
 */
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	public class LocalMessageData : GameData
	{
		private string _isForPlayerScript;
		private TimeData _startDate;
		private TimeLength _duration;
		private bool _canBeAddedTwice;
		private MailData _messageToPush;
		private QuestData _questToPush;
		private LocalNotificationData _localNotifToPush;
		private string _autoExecuteScript;

		/// <summary>
		/// Tag 5 is declared ahead of tags 1 to 4. protobuf-net matches members by tag number, not
		/// by declaration order, so changing a tag stops data that is already serialized from
		/// reading back into this member.
		/// </summary>
		[ProtoMember(5)]
		public string isForPlayerScript {
			get { return _isForPlayerScript; }
			set { _isForPlayerScript = value; }
		}

		[ProtoMember(1)]
		public TimeData startDate {
			get { return _startDate; }
			set { _startDate = value; }
		}

		[ProtoMember(2)]
		public TimeLength duration {
			get { return _duration; }
			set { _duration = value; }
		}		

		[ProtoMember(3)]
		public bool canBeAddedTwice {
			get { return _canBeAddedTwice; }
			set { _canBeAddedTwice = value; }
		}
		
		[ProtoMember(4)]
		public MailData messageToPush {
			get { return _messageToPush; }
			set { _messageToPush = value; }
		}

		[ProtoMember(6)]
		public QuestData questToPush {
			get { return _questToPush; }
			set { _questToPush = value; }
		}

		[ProtoMember(7)]
		public LocalNotificationData localNotifToPush {
			get { return _localNotifToPush; }
			set { _localNotifToPush = value; }
		}
		
		[ProtoMember(8)]
		public string autoExecuteScript {
			get { return _autoExecuteScript; }
			set { _autoExecuteScript = value; }
		}
	}
}
