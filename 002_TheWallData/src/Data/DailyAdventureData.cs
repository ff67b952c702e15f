/*
 * Describes one daily adventure as a protobuf-net GameData record: the campaign it runs, its names
 * and texts, a start-date string and a TimeData start date with a TimeLength duration, two banner
 * images, the additional packages it needs, a featured priority, a minimum star count, an unlock
 * cost and a linked gacha. The campaign, the gacha and each package are held through
 * GameDataReference<T> values, not as embedded CampaignData, GachaData or AdditionalPackageData
 * objects. Each property wraps a private field, and its ProtoMember number, not its position,
 * identifies it in saved data.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;
namespace TheWallData.Data
{
    [ProtoContract]
    public class DailyAdventureData : GameData
    {

        string _isDataForUserScript;
        GameDataReference<CampaignData> _campaignRef;
        string _interfaceReference;
        string _specialName;
        string _name;
        string _shortText;
        string _GetStartDateScript;
        TimeLength _duration;
        TimeData _startDate;

        string _smallBannerImage;
        string _bigBannerImage;
        List<GameDataReference<AdditionalPackageData>> _requiredAdditionnalData;
        int _featuredPrio;
        int _minStars;
        CostData _unlockCost;
        GameDataReference<GachaData> _linkedGacha;


        /// <summary>
        /// Tags 1 to 16 are each used once in this class; renumbering or reusing one would make
        /// previously saved adventures load values into the wrong property or drop them.
        /// </summary>
        [ProtoMember(1)]
        public string isDataForUserScript
        {
            get { return this._isDataForUserScript; }
            set { this._isDataForUserScript = value; }
        }
        [ProtoMember(2)]
        public GameDataReference<CampaignData> campaignRef
        {
            get { return this._campaignRef; }
            set { this._campaignRef = value; }
        }
        [ProtoMember(3)]
        public string interfaceReference
        {
            get { return this._interfaceReference; }
            set { this._interfaceReference = value; }
        }
        [ProtoMember(4)]
        public string specialName
        {
            get { return this._specialName; }
            set { this._specialName = value; }
        }
        [ProtoMember(5)]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// shortText carries tag 11 though it sits between the tag-5 and tag-6 properties;
        /// placement in the class has no effect on the wire format.
        /// </summary>
        [ProtoMember(11)]
        public string shortText
        {
            get { return this._shortText; }
            set { this._shortText = value; }
        }
        [ProtoMember(6)]
        public string GetStartDateScript
        {
            get { return this._GetStartDateScript; }
            set { this._GetStartDateScript = value; }
        }

        [ProtoMember(7)]
        public TimeLength duration
        {
            get { return this._duration; }
            set { this._duration = value; }
        }
        [ProtoMember(8)]
        public TimeData startDate
        {
            get { return this._startDate; }
            set { this._startDate = value; }
        }
        [ProtoMember(9)]
        public string smallBannerImage
        {
            get { return this._smallBannerImage; }
            set { this._smallBannerImage = value; }
        }
        [ProtoMember(10)]
        public string bigBannerImage
        {
            get { return this._bigBannerImage; }
            set { this._bigBannerImage = value; }
        }
        /// <summary>
        /// Tag 12 holds a list of package references; with no entries nothing is written, so after
        /// loading this can be null instead of an empty list.
        /// </summary>
        [ProtoMember(12)]
        public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData
        {
            get { return this._requiredAdditionnalData; }
            set { this._requiredAdditionnalData = value; }
        }
        [ProtoMember(13)]
        public int featuredPrio
        {
            get { return this._featuredPrio; }
            set { this._featuredPrio = value; }
        }
        [ProtoMember(14)]
        public int minStars
        {
            get { return this._minStars; }
            set { this._minStars = value; }
        }
        [ProtoMember(15)]
        public CostData unlockCost
        {
            get { return this._unlockCost; }
            set { this._unlockCost = value; }
        }
        [ProtoMember(16)]
        public GameDataReference<GachaData> linkedGacha
        {
            get { return this._linkedGacha; }
            set { this._linkedGacha = value; }
        }
    }
}
