/*
 * Describes one mail message as a protobuf-net GameData contract. It holds sender and body text, a
 * short name, an interface reference, one custom button's label and click script, a duration, an
 * icon reference, an integer priority and a forceOpen flag. LocalMessageData can carry a MailData
 * as its messageToPush payload.
 */
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData
{
	[ProtoContract]
	public class MailData : GameData {

		/// <summary>
		/// The empty constructor gives protobuf-net a parameterless way to create instances. It
		/// leaves strings null, prio at 0 and forceOpen false.
		/// </summary>
		public MailData()
		{

		}

		private string _from;
		private string _body;
		private string _shortName;
		private string _interfaceReference;
		private string _customButton1String;
		private string _onButton1ClickScript;
		private TimeLength _duration;
		private string _mailIconReference;
		private int _prio;
		private bool _forceOpen;

		[ProtoMember(1)]
		public string from {
			get { return _from; }
			set { _from = value; }
		}

		[ProtoMember(2)]
		public string body {
			get { return _body; }
			set { _body = value; }
		}

		[ProtoMember(3)]
		public string shortName {
			get { return _shortName; }
			set { _shortName = value; }
		}

		[ProtoMember(4)]
		public string interfaceReference {
			get { return _interfaceReference; }
			set { _interfaceReference = value; }
		}

		[ProtoMember(5)]
		public string customButton1String {
			get { return _customButton1String; }
			set { _customButton1String = value; }
		}

		[ProtoMember(6)]
		public string onButton1ClickScript {
			get { return _onButton1ClickScript; }
			set { _onButton1ClickScript = value; }
		}

		[ProtoMember(7)]
		public TimeLength duration {
			get { return _duration; }
			set { _duration = value; }
		}

		[ProtoMember(8)]
		public string mailIconReference {
			get { return _mailIconReference; }
			set { _mailIconReference = value; }
		}		

		[ProtoMember(9)]
		public int prio {
			get { return _prio; }
			set { _prio = value; }
		}		

		[ProtoMember(10)]
		public bool forceOpen {
			get { return _forceOpen; }
			set { _forceOpen = value; }
		}

	}
}
