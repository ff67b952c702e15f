/*
 * Describes a quest as a protobuf-net contract derived from GameData. It covers a start location,
 * travel events, battle sequence, description lines, start date and time length, type and
 * category, loot, dialog, mission, prefab and map interface names, a spline flag and quests to
 * unlock. Every property goes through the base class's string-keyed GetProperty and SetProperty
 * instead of a field. The constructor passes Type.EmptyTypes and null to the base and seeds only
 * the Events key with an empty ObservableCollection.
 */
using System;
using System.Collections.Generic;
using SolvaRexData;
using Framework.Data;
using Framework.Collections;
using Framework;
using ModifierClient.RPGDataSerializer;
using System.Collections;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProxyData(ProxyDataType.Wrapper)]
    [ProtoContract]
    public class QuestData : GameData
    {
        [ProtoMember(1)]
        public WorldMapLocation startUpLocation
        {
			// Key strings follow no single casing rule (StartUpLocation, descriptionLine1,
			// QuestType). A new property's getter and setter must therefore repeat exactly the
			// same key.
			get { return GetProperty<WorldMapLocation>("StartUpLocation"); }
			set { SetProperty<WorldMapLocation>("StartUpLocation", value); }
        }

        [ProtoMember(2)]
        public IList<TravelEventData> events
        {
            get { return GetProperty<IList<TravelEventData>>("Events"); }
            set { SetProperty<IList<TravelEventData>>("Events", value); }
        }
		
		[ProtoMember(6)]
        public BattleSequenceData battleSequence
        {
            get { return GetProperty<BattleSequenceData>("BattleSequence"); }
            set { SetProperty<BattleSequenceData>("BattleSequence", value); }
        }

		[ProtoMember(7)]
		public string descriptionLine1
        {
            get { return GetProperty<string>("descriptionLine1"); }
            set { SetProperty<string>("descriptionLine1", value); }
        }
		[ProtoMember(8)]
		public string descriptionLine2
        {
            get { return GetProperty<string>("descriptionLine2"); }
            set { SetProperty<string>("descriptionLine2", value); }
        }
		[ProtoMember(9)]
		public DateTime startDate
        {
            get { return GetProperty<DateTime>("StartDate"); }
            set { SetProperty<DateTime>("StartDate", value); }
        }
		
		[ProtoMember(10)]
		public TimeLength timeLength
        {
            get { return GetProperty<TimeLength>("timeLength"); }
            set { SetProperty<TimeLength>("timeLength", value); }
        }
		
		[ProtoMember(11)]
		public QuestType questType
        {
            get { return GetProperty<QuestType>("QuestType"); }
            set { SetProperty<QuestType>("QuestType", value); }
        }
		
		[ProtoMember(12)]
		public QuestCategory questCategory
        {
            get { return GetProperty<QuestCategory>("QuestCategory"); }
            set { SetProperty<QuestCategory>("QuestCategory", value); }
        }
		
		[ProtoMember(13)]
		public LootData loot
        {
            get { return GetProperty<LootData>("Loot"); }
            set { SetProperty<LootData>("Loot", value); }
        }
		[ProtoMember(14)]
		public TutorialData questDialog
		{
			get { return GetProperty<TutorialData>("questDialog"); }
            set { SetProperty<TutorialData>("questDialog", value); }
		}
		[ProtoMember(15)]
		public MissionData mission
		{
            get { return GetProperty<MissionData>("mission"); }
            set { SetProperty<MissionData>("mission", value); }
		}
		
		[ProtoMember(16)]
		public string prefabName
		{
            get { return GetProperty<string>("prefabName"); }
            set { SetProperty<string>("prefabName", value); }
		}
		
		/// <summary>
		/// This member is declared before tags 17 and 18, but protobuf-net matches members by tag
		/// number, so the order of declaration has no effect on stored data.
		/// </summary>
		[ProtoMember(19)]
		public bool isUsingSpline
		{
            get { return GetProperty<bool>("isUsingSpline"); }
            set { SetProperty<bool>("isUsingSpline", value); }
		}
		
		[ProtoMember(17)]
		public List<UnlockQuestEventData> questToUnlock
		{
            get { return GetProperty<List<UnlockQuestEventData>>("questToUnlock"); }
            set { SetProperty<List<UnlockQuestEventData>>("questToUnlock", value); }
		}

		[ProtoMember(18)]
		public string mapInterface
		{
            get { return GetProperty<string>("mapInterface"); }
            set { SetProperty<string>("mapInterface", value); }
		}
		
        public QuestData() : base(Type.EmptyTypes, null)
        {
            // The collection is assigned through the events setter, so it lands under the Events
            // key. questToUnlock, by contrast, gets no starting list.
            events = new ObservableCollection<TravelEventData>();
        }

        public void Initialize()
        {
            
        }
		
		/// <summary>
		/// Casts the stored enum to its underlying integer; for example, a questType whose member
		/// value is 2 returns 2.
		/// </summary>
		public int GetQuestType()
		{
			return (int)questType;
		}
    }
}
