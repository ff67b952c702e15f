/*
 * Describes an event as game data: its name, the name of its preview interface, and a complete
 * campaign record embedded under tag 3 instead of referenced.
 */
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class EventData : GameData
	{
		string _eventName;
		[ProtoBuf.ProtoMember(1)]
		public string eventName
		{
			get { return _eventName; }
			set { _eventName = value; }
		}

		string _previewInterfaceReference;
		[ProtoBuf.ProtoMember(2)]
		public string previewInterfaceReference
		{
			get { return _previewInterfaceReference; }
			set { _previewInterfaceReference = value; }
		}

		CampaignData _campaignData;
		[ProtoBuf.ProtoMember(3)]
		public CampaignData campaignData
		{
			get { return _campaignData; }
			set { _campaignData = value; }
		}
	}
}
