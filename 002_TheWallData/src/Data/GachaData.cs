/*
 * Describes a gacha for protobuf serialization. It holds display assets and prefabs, inline loot
 * entries and references to shared loot pools, a cost, purchasable packs, schedule fields and
 * presentation settings. All members are plain backing stores except GetGachaPack, which selects a
 * pack by matching the tracking event ID inside that pack's own CostData. Tag numbers do not
 * follow source order, so a new member needs a tag no other member uses, not simply the next
 * number in the file.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	public class GachaData : GameData
	{

		private string _name;
		[ProtoMember(1)]
		public string name {
			get { return (this._name); }
			set { this._name = value; }
		}

		private string _iconTextureName;
		[ProtoMember(2)]
		public string iconTextureName {
			get { return (this._iconTextureName); }
			set { this._iconTextureName = value; }
		}

		private string _prefabName;
		[ProtoMember(3)]
		public string prefabName {
			get { return (this._prefabName); }
			set { this._prefabName = value; }
		}

		
		/// <summary>
		/// Tags 13 and 14 appear after tag 3 in the source. Serialization matches members by tag
		/// number, so their position in the file does not matter.
		/// </summary>
		private Vector3Data _defaultAngle;
		[ProtoMember (13)]
		public Vector3Data defaultAngle {
			get { return _defaultAngle; }
			set { _defaultAngle = value; }
		}

		private Vector3Data _defaultScale;
		[ProtoMember (14)]
		public Vector3Data defaultScale {
			get { return _defaultScale; }
			set { _defaultScale = value; }
		}

		private string _revealPrefab;
		[ProtoMember(15)]
		public string revealPrefab
		{
			get { return (this._revealPrefab); }
			set { this._revealPrefab = value; }
		}

		private List<LootData> _loots;
		[ProtoMember(4)]
		public List<LootData> loots
		{
			get { return (this._loots); }
			set { this._loots = value; }
		}

		/// <summary>
		/// References to shared loot pools, kept apart from the inline loots list at tag 4.
		/// </summary>
		private List<GameDataReference<LootPoolData>> _drawFromPool;
		[ProtoMember(9)]
		public List<GameDataReference<LootPoolData>> drawFromPool
		{
			get { return (this._drawFromPool); }
			set { this._drawFromPool = value; }
		}

		/// <summary>
		/// The cost of the gacha itself. GetGachaPack does not read it; it reads the cost held by
		/// each pack.
		/// </summary>
		private CostData _cost;
		[ProtoMember(5)]
		public CostData cost
		{
			get { return (this._cost); }
			set { this._cost = value; }
		}

		private List<GachaPackData> _packs;
		[ProtoMember(6)]
		public List<GachaPackData> packs
		{
			get { return (this._packs); }
			set { this._packs = value; }
		}

		private string _shortDescription;
		[ProtoMember(7)]
		public string shortDescription
		{
			get { return (this._shortDescription); }
			set { this._shortDescription = value; }
		}

		/// <summary>
		/// Stored as free text. Nothing in this class parses it.
		/// </summary>
		private string _starRange;
		[ProtoMember (8)]
		public string starRange {
			get { return (this._starRange); }
			set { this._starRange = value; }
		}

		private bool _isHidden;
		[ProtoMember (10)]
		public bool isHidden {
			get { return (this._isHidden); }
			set { this._isHidden = value; }
		}

		/// <summary>
		/// The start date and duration are stored separately. This class computes no end time from
		/// them.
		/// </summary>
		private TimeData _startDate;
		[ProtoMember (11)]
		public TimeData startDate {
			get { return (this._startDate); }
			set { this._startDate = value; }
		}

		private TimeLength _duration;
		[ProtoMember (12)]
		public TimeLength duration {
			get { return (this._duration); }
			set { this._duration = value; }
		}

		private string _isForPlayerScript;
		[ProtoMember (16)]
		public string isForPlayerScript {
			get { return(this._isForPlayerScript);}
			set {this._isForPlayerScript = value;}
		}

		private float _animDuration;
		[ProtoMember (17)]
		public float animDuration {
			get { return(this._animDuration);}
			set {this._animDuration = value;}
		}

		private bool _ownCamera;
		[ProtoMember (18)]
		public bool ownCamera {
			get { return(this._ownCamera);}
			set {this._ownCamera = value;}
		}

		private string _additionalPrefab;
		[ProtoMember (19)]
		public string additionalPrefab {
			get { return (this._additionalPrefab); }
			set { this._additionalPrefab = value; }
		}

		private string _endPrefab;
		[ProtoMember (20)]
		public string endPrefab {
			get { return (this._endPrefab); }
			set { this._endPrefab = value; }
		}

		private int _prio;
		[ProtoMember (21)]
		public int prio {
			get { return (this._prio); }
			set { this._prio = value; }
		}

		/// <summary>
		/// The backing field and the property have different names. On the wire only tag 22
		/// identifies this member.
		/// </summary>
		private List<GameDataReference<AdditionalPackageData>> _addPacks;
		[ProtoMember (22)]
		public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData {
			get { return (this._addPacks); }
			set { this._addPacks = value; }
		}

		private string _atlasName;
		[ProtoMember(23)]
		public string atlasName {
			get { return (this._atlasName); }
			set { this._atlasName = value; }
		}

	
		/// <summary>
		/// Returns the first pack whose cost has trackingId as its trackingEventID. For example,
		/// with pack IDs "x", "y", "x", a search for "x" returns the first pack. Returns null if
		/// packs is null or no pack matches. Every pack must have a non-null cost, because cost is
		/// dereferenced without a check.
		/// </summary>
		public GachaPackData GetGachaPack (string trackingId)
		{
			if (packs == null) {
				return null;
			}
			for (int i = 0; i < packs.Count; i++) {
				// String == compares by value, so separate instances with the same text match. A
				// null trackingId matches a pack whose trackingEventID is null.
				if (packs [i].cost.trackingEventID == trackingId) {
					return packs [i];			
				}
			}

			return null;
		}
	}
}
