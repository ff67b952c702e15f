/*
 * Holds game-wide tuning values as plain properties that protobuf-net serializes by their
 * ProtoMember tags. These include starting balances and caps, energy timers, ad limits, battle
 * multipliers, starting lists of legion, beast and hero model data, and many scripts kept as text.
 * The class has no logic of its own, so other code reads these values after the object is
 * deserialized. GameValuesSet wraps several GameValues in one list so they travel as a single
 * message.
 */
using System.Collections.Generic;
using GameScripts;
using SolvaRexData;
using SolvaRexUtil;
using ProtoBuf;
using UnityEngine;

#pragma warning disable 1591

namespace TheWallData.Data
{
    /// <summary>
    /// Each ProtoMember number is the property's identity in the serialized data. A number must
    /// stay unique within the class and must not be changed or reused once data has been written
    /// with it, or stored data will land in the wrong property or be dropped.
    /// </summary>
    [ProtoContract]
    public class GameValues : GameData
    {
        // Free Energy
        [ProtoMember(1)]
        public int secondForFreeEnergy { get; set; }

        [ProtoMember(2)]
        public int secondForFreePvPEnergy { get; set; }

        // Other unlock
        [ProtoMember(3)]
        public int initGems { get; set; }

        [ProtoMember(4)]
        public int initCoins { get; set; }

        [ProtoMember(5)]
        public int initMaxCoins { get; set; }

        [ProtoMember(6)]
        public int initMaxEnergy { get; set; }

        [ProtoMember(7)]
        public int initMaxPvPEnergy { get; set; }

        // New player stuff
        [ProtoMember(8)]
        public List<LegionModelData> initLegion { get; set; }

        [ProtoMember(9)]
        public List<BeastModelData> initBeast { get; set; }

        [ProtoMember(10)]
        public List<HeroModelData> initHero { get; set; }

        /// <summary>
        /// This holds only the script text; nothing in this class parses or runs it, so a malformed
        /// script shows up only where other code evaluates it.
        /// </summary>
        [ProtoMember(11)]
        public string generateRandomSkillScript { get; set; }

        // Online Save Frequency
        [ProtoMember(12)]
        public List<OnlineSaveFrequencyData> allOnlineSaveFrequency { get; set; }




        // Backup
        [ProtoMember(13)]
        public string boatLoadingFailSafeScript { get; set; }

        [ProtoMember(14)]
        public string boatLoadingFailSafeEndScript { get; set; }

        [ProtoMember(15)]
        public string factoryLoadFailSafeScript { get; set; }

        [ProtoMember(16)]
        public string factoryLoadFailSafeEndScript { get; set; }

        [ProtoMember(17)]
        public string mapLoadFailSafeScript { get; set; }

        [ProtoMember(18)]
        public string mapLoadFailSafeEndScript { get; set; }

        [ProtoMember(19)]
        public string townLoadFailSafeScript { get; set; }

        [ProtoMember(20)]
        public string townLoadFailSafeEndScript { get; set; }

        [ProtoMember(21)]
        public string playerSaveFailSafeScript { get; set; }

        [ProtoMember(22)]
        public string playerSaveFailSafeEndScript { get; set; }

        [ProtoMember(23)]
        public string startSessionScript { get; set; }

        /// <summary>
        /// Tag 59 sits among the session scripts while its neighbours use low-20s tags. Only the
        /// tag, never the source position, matters to serialization, and tags 1 to 64 are all
        /// taken, so a new property needs a number above 64.
        /// </summary>
        [ProtoMember(59)]
        public string endSessionScript { get; set; }







        // In app
        [ProtoMember(24)]
        public List<InAppBundleData> allInAppBundle { get; set; }


		// Facebook Invite Friend
		[ProtoMember(25)]
		public bool canUseFacebookInvitableApi { get; set; }




        //Battle Invasions
        [ProtoMember(26)]
        public float postScoreTimeBuffer { get; set; }

        [ProtoMember(27)]
        public string costToRetryScript { get; set; }

        [ProtoMember(28)]
        public string explorationCostScript { get; set; }

        [ProtoMember(29)]
        public string instantShipCostScript { get; set; }


        [ProtoMember(30)]
        public int maxEntryToDisplayInChat { get; set; }

        [ProtoMember(31)]
        public int notificationRefreshDelay { get; set; }

        
        // Ultimate Battle
        [ProtoMember(32)]
        public float legionDamageDamper { get; set; }

        [ProtoMember(33)]
        public float legionAttackDamper { get; set; }

        [ProtoMember(34)]
        public float ultimateReceiveDamageFactor { get; set; }

        [ProtoMember(35)]
        public float ultimateInflictDamageFactor { get; set; }

        [ProtoMember(36)]
        public float ultimateLegionDampFactor { get; set; }

        [ProtoMember(37)]
        public float ultimatePvPFactor { get; set; }

        [ProtoMember(38)]
        public float ultimateAutoRefillFactor { get; set; }

        [ProtoMember(39)]
        public float battleGoldRatio { get; set; }

        [ProtoMember(40)]
        public float battleXpRatio { get; set; }
        
        [ProtoMember(41)]
        public float fuseXpRatio { get; set; }
        

        [ProtoMember(42)]
        public float timeBetweenPatchCheck { get; set; }

        [ProtoMember(43)]
        public FloatInterval ultimateRandomFactor { get; set; }

        [ProtoMember(44)]
        public float fuseGoldCostRatio { get; set; }


        //UserIdentity Retriever
        [ProtoMember(45)]
        public float identityRetrieverUpdateDelay { get; set; }

        [ProtoMember(46)]
        public float identityRetrieverDeleteDelay { get; set; }

        [ProtoMember(47)]
        public int identityRetrieverMaxEntry { get; set; }




        [ProtoMember(48)]
        public string computeFuseGainScript { get; set; }



        //gems confirmation
        [ProtoMember(49)]
        public float confirmationTimeForGems { get; set; }

        [ProtoMember(50)]
        public int maxInterstitialByDay { get; set; }

        [ProtoMember(51)]
        public float minDelayBetweenInterstitial { get; set; }

        [ProtoMember(52)]
        public int playTimeBeforeFirstInterstitial { get; set; }

        [ProtoMember(53)]
        public string isAdvertisingForUserScript { get; set; }

        [ProtoMember(54)]
        public bool isAdvertisingEnable { get; set; }

        [ProtoMember(55)]
        public int maxRewardedVideoByDay { get; set; }

        [ProtoMember(56)]
        public float minDelayBetweenRewardedVideo { get; set; }

        [ProtoMember(57)]
        public int playTimeBeforeFirstRewardedVideo { get; set; }

        [ProtoMember(58)]
        public bool isRewardedVideoEnable { get; set; }

        [ProtoMember(60)]
        public int quickBuildUnlockLevel { get; set; }

        [ProtoMember(61)]
        public bool fixTimeSwitch { get; set; }

        /// <summary>
        /// If the serialized data lacks a tag, the property keeps its C# default: these switches
        /// read false and the numeric values above read zero.
        /// </summary>
        [ProtoMember(62)]
        public bool resetOnlySensitiveTimerIfClockChanged { get; set; }

        [ProtoMember(63)]
        public bool resetNoneSensitiveTimerIfClockChanged { get; set; }

        [ProtoMember(64)]
        public string unbiasedNowScript { get; set; }
    }

    [ProtoContract]
    public class GameValuesSet : GameData
    {
        /// <summary>
        /// This is a public field rather than a property, and protobuf-net serializes it the same
        /// way; it reads back as null when the set was written with no entries.
        /// </summary>
        [ProtoMember(1)]
        public List<GameValues> groupValue;
    }
}
