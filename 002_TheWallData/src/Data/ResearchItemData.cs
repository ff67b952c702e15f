/*
 * Defines one research entry as a protobuf record: name and description strings, a prefab name,
 * icon atlas and sprite names, a cost, a duration, a completion script string and a list of value
 * entries.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class ResearchItemData : GameData
	{
		private string _name;
		private string _description;
		private string _prefabName;
		private string _previewIconAtlasName;
		private string _previewIconSpriteName;
		private CostData _cost;
		private TimeLength _researchLength;
		private string _onCompleteScript;
		private List<ResearchValueData> _allTechValues;

		[ProtoMember(1)]
		public string name {
			get { return _name; }
			set { _name = value; }
		}

		[ProtoMember(2)]
		public string description {
			get { return _description; }
			set { _description = value; }
		}

		[ProtoMember(3)]
		public string prefabName {
			get { return _prefabName; }
			set { _prefabName = value; }
		}

		[ProtoMember(4)]
		public string previewIconAtlasName {
			get { return _previewIconAtlasName; }
			set { _previewIconAtlasName = value; }
		}

		[ProtoMember(5)]
		public string previewIconSpriteName {
			get { return _previewIconSpriteName; }
			set { _previewIconSpriteName = value; }
		}
		
		[ProtoMember(6)]
		public CostData cost
		{
			get { return _cost; }
			set { _cost = value; }
		}

		[ProtoMember(7)]
		public TimeLength researchLength
		{
			get { return _researchLength; }
			set { _researchLength = value; }
		}
		
		/// <summary>
		/// Unlike its neighbours, this property name starts upper-case; serialization goes by tag
		/// 8, so renaming it leaves stored data readable.
		/// </summary>
		[ProtoMember(8)]
		public string OnCompleteScript
		{
			get { return _onCompleteScript;}
			set { _onCompleteScript = value; }
		}

		/// <summary>
		/// No constructor creates this list, so it stays null until it is assigned or data carrying
		/// this field is deserialized; callers that iterate it must check for null.
		/// </summary>
		[ProtoMember(9)]
		public List<ResearchValueData> allTechValues
		{
			get { return _allTechValues; }
			set { _allTechValues = value; }
		}
	}
}
