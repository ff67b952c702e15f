/*
 * Declares protobuf-serialized game records for heroes, heritages, islands and island locations,
 * plus small value types (intervals, a decay table, vectors, a color and an XP level) that write
 * and read semicolon-separated text through ToString and Parse. GameData subclasses point at other
 * records through GameDataReference wrappers or ForeignKey string ids, and IslandData.GetCity
 * resolves those references to find a city by editor name. The interval structs map a percentage
 * onto their min-max range. DecayData turns a distance into a multiplier by re-parsing its own
 * fields, which fills its lookup list first. The ProtoMember numbers fix each field's number on
 * the wire, so renumbering breaks data serialized earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameScripts;
using SolvaRexData;
using ProtoBuf;
using UnityEngine;
using System.Globalization;

namespace TheWallData.Data
{
    /// <summary>
    /// Plain record of four protobuf string fields; nothing in this class reads or checks the color
    /// or symbol strings, so their format is decided by the code that consumes them.
    /// </summary>
    [ProtoContract]
    public class HeritageData : GameData
    {
        private string _name;

        [ProtoMember(1)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _color;

        [ProtoMember(2)]
        public string color
        {
            get { return _color; }
            set { _color = value; }
        }

        private string _symbolID;

        [ProtoMember(3)]
        public string symbolID
        {
            get { return _symbolID; }
            set { _symbolID = value; }
        }

        private string _symbolColor;

        [ProtoMember(4)]
        public string symbolColor
        {
            get { return _symbolColor; }
            set { _symbolColor = value; }
        }
    }

    /// <summary>
    /// Hero record whose list fields mostly hold GameDataReference wrappers rather than the records
    /// themselves, while passiveSkills and evos embed their items directly. No field has an
    /// initializer, so every list is null on a freshly constructed hero until it is assigned or
    /// deserialized.
    /// </summary>
    [ProtoContract]
    public class HeroData : GameData
    {
        private HeroDefinitionData _definition;
        
        [ProtoMember(1)]
        public HeroDefinitionData definition
        {
            get { return _definition; }
            set { _definition = value; }
        }


        private GameDataReference<HeritageData> _heritage;
        [ProtoMember(2)]
        public GameDataReference<HeritageData> heritage
        {
            get { return _heritage; }
            set { _heritage = value; }
        }

        private string _sonOf;

        /// <summary>
        /// Holds the id of another HeroData as a plain string; the ForeignKey attribute marks the
        /// target type, but nothing here checks that the id exists.
        /// </summary>
        [ProtoMember(3)]
        [ForeignKey(typeof(HeroData))]
        public string sonOf
        {
            get { return _sonOf; }
            set { _sonOf = value; }
        }

        private string _brotherOf;

        [ProtoMember(4)]
        [ForeignKey(typeof(HeroData))]
        public string brotherOf
        {
            get { return _brotherOf; }
            set { _brotherOf = value; }
        }

        private UnitGenders _gender;
        [ProtoMember(5)]
        public UnitGenders gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private BattleDefinitionData _battleDefinition;
        [ProtoMember(6)]
        public BattleDefinitionData battleDefinition
        {
            get { return _battleDefinition; }
            set { _battleDefinition = value; }
        }

        private SoundDefinitionData _soundDefinition;
        [ProtoMember(7)]
        public SoundDefinitionData soundDefinition
        {
            get { return _soundDefinition; }
            set { _soundDefinition = value; }
        }

        private List<GameDataReference<SkillData>> _skills;
        [ProtoMember(8)]
        public List<GameDataReference<SkillData>> skills
        {
            get { return _skills; }
            set { _skills = value; }
        }

        private List<GameDataReference<SkillData>> _deathSkills;
        [ProtoMember(9)]
        public List<GameDataReference<SkillData>> deathSkills
        {
            get { return _deathSkills; }
            set { _deathSkills = value; }
        }

        private List<PassiveSkillData> _passiveSkills;
        [ProtoMember(10)]
        public List<PassiveSkillData> passiveSkills
        {
            get { return _passiveSkills; }
            set { _passiveSkills = value; }
        }

        private List<GameDataReference<SkillData>> _syngergies;
        [ProtoMember(11)]
        public List<GameDataReference<SkillData>> syngergies
        {
            get { return _syngergies; }
            set { _syngergies = value; }
        }

        private List<GameDataReference<ArmyUnitData>> _extraArmyUnits;
        [ProtoMember(12)]
        public List<GameDataReference<ArmyUnitData>> extraArmyUnits
        {
            get { return _extraArmyUnits; }
            set { _extraArmyUnits = value; }
        }
	
        private CostData _usageCost;
        [ProtoMember(13)]
        public CostData usageCost
        {
            get { return _usageCost; }
            set { _usageCost = value; }
        }

		
        private TimeLength _buildTime;
        [ProtoMember(14)]
        public TimeLength buildTime
        {
            get { return _buildTime; }
            set { _buildTime = value; }
        }

        private List<EvolutionData> _evos;
        [ProtoMember(15)]
        public List<EvolutionData> evos
        {
            get { return _evos; }
            set { _evos = value; }
        }

        private List<GameDataReference<ArmorData>> _compatibleArmor;
        [ProtoMember(16)]
        public List<GameDataReference<ArmorData>> compatibleArmor
        {
            get { return _compatibleArmor; }
            set { _compatibleArmor = value; }
        }

        /// <summary>
        /// FloatInterval is a struct, so this getter returns a copy; setting min or max on the
        /// returned value leaves the hero unchanged unless the whole interval is assigned back.
        /// </summary>
        private FloatInterval _rentabilityInterval;
        [ProtoMember(17)]
        public FloatInterval rentabilityInterval
        {
            get { return _rentabilityInterval; }
            set { _rentabilityInterval = value; }
        }

        private FloatInterval _buildTimeInterval;
        [ProtoMember(18)]
        public FloatInterval buildTimeInterval
        {
            get { return _buildTimeInterval; }
            set { _buildTimeInterval = value; }
        }
    }

    /// <summary>
    /// Integer range stored as protobuf fields 1 and 2; ToString writes "min;max" and Parse reads
    /// that form back.
    /// </summary>
    [ProtoContract]
    public struct IntInterval
    {
        [ProtoMember(1)]
        public int min;
        [ProtoMember(2)]
        public int max;

        public override string ToString()
        {
            return min + ";" + max;
        }

        /// <summary>
        /// Splits on ';' and parses the first two pieces, so "3;7" gives min 3 and max 7; extra
        /// pieces are ignored, and fewer than two throws IndexOutOfRangeException.
        /// </summary>
        public void Parse(string str)
        {
            string[] tab = str.Split(";".ToCharArray());
            min = int.Parse(tab[0]);
            max = int.Parse(tab[1]);
        }

        /// <summary>
        /// Same as the three-argument overload with a multiplier of 1.
        /// </summary>
        public int GetInterpolatedValue(float percentage, ValueInterpolation interpolation)
        {
            return this.GetInterpolatedValue(percentage, interpolation, 1);
        }

        /// <summary>
        /// Interpolates linearly in float, scales by iv, then casts to int, which truncates toward
        /// zero: min 10, max 20, percentage 0.25, iv 1.5 gives 12.5 * 1.5 = 18.75, returned as 18.
        /// Percentages outside 0-1 extrapolate past the range.
        /// </summary>
        public int GetInterpolatedValue(float percentage, ValueInterpolation interpolation, float iv)
        {
            float v = ((float)(max - min)) * (float)percentage + (float)min;
            int res = (int)(v * iv);
            return res;
        }
        /// <summary>
        /// Unity's integer Random.Range excludes its upper bound, so the result lies in min to
        /// max-1, and it returns min when min equals max.
        /// </summary>
        public int GetRandomValueInsideInterval()
        {
            int res = UnityEngine.Random.Range(min, max);
            return res;
        }

    }

    /// <summary>
    /// Float range whose ToString and Parse both use the invariant culture, so text such as
    /// "0.5;1.5" reads back the same on any device locale.
    /// </summary>
    [ProtoContract]
    public struct FloatInterval
    {
        [ProtoMember(1)]
        public float min;
        [ProtoMember(2)]
        public float max;

        public override string ToString()
        {
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			string tmpMin = min.ToString(cultureInfo);
			string tmpMax = max.ToString(cultureInfo);
			return tmpMin + ";" + tmpMax;
        }

        public void Parse(string str)
        {
            string[] tab = str.Split(";".ToCharArray());
			min = float.Parse(tab[0], System.Globalization.CultureInfo.InvariantCulture);
			max = float.Parse(tab[1], System.Globalization.CultureInfo.InvariantCulture);
        }

        public float GetInterpolatedValue(float percentage, ValueInterpolation interpolation)
        {
            return this.GetInterpolatedValue(percentage, interpolation, 1);
        }

        /// <summary>
        /// LINEAR, EARLY and LATE each compute (max - min) * percentage + min and multiply by iv
        /// without rounding; any other ValueInterpolation value leaves res at 0. Example: min 2,
        /// max 4, percentage 0.5, iv 3 gives 3 * 3 = 9.
        /// </summary>
        public float GetInterpolatedValue(float percentage, ValueInterpolation interpolation, float iv)
        {
            float res = 0.0f;

            if (interpolation == ValueInterpolation.LINEAR)
            {

                float v = (max - min) * (float)percentage + min;
                res = v * iv;

            }

            if (interpolation == ValueInterpolation.EARLY)
            {
                float v = (max - min) * (float)percentage + min;
                res = v * iv;

            }


            if (interpolation == ValueInterpolation.LATE)
            {
                float v = (max - min) * (float)percentage + min;
                res = v * iv;
            }

            return res;
        }
    }

    /// <summary>
    /// Table of six multipliers indexed by distance, serialized as fields 1-6. The allDecay list
    /// has no ProtoMember, so after deserialization or plain construction it stays null until Parse
    /// runs.
    /// </summary>
    [ProtoContract]
    public struct DecayData
    {
        [ProtoMember(1)]
        public float d0;
        [ProtoMember(2)]
        public float d1;
        [ProtoMember(3)]
        public float d2;
        [ProtoMember(4)]
        public float d3;
		[ProtoMember(5)]
		public float d4;
		[ProtoMember(6)]
		public float d5;

		
		/// <summary>
		/// Built only by Parse, in d0..d5 order so that index i holds di; GetDecayForDistance reads
		/// from it.
		/// </summary>
		List<float> allDecay;

		/// <summary>
		/// Uses "; " with a space; float.Parse's default number style accepts leading whitespace,
		/// so Parse can read this output back.
		/// </summary>
		public override string ToString()
		{
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			return (d0.ToString(cultureInfo) + "; " + d1.ToString(cultureInfo) + "; " + d2.ToString(cultureInfo) + "; " + d3.ToString(cultureInfo) + "; " + d4.ToString(cultureInfo) + "; " + d5.ToString(cultureInfo));
		}

        /// <summary>
        /// Needs at least six pieces, or it throws IndexOutOfRangeException. Because DecayData is a
        /// struct, the assignments change the instance Parse was called on.
        /// </summary>
        public void Parse(string str)
        {

            string[] tab = str.Split(";".ToCharArray());

           
			d0 = float.Parse(tab[0], System.Globalization.CultureInfo.InvariantCulture);
			d1 = float.Parse(tab[1], System.Globalization.CultureInfo.InvariantCulture);
			d2 = float.Parse(tab[2], System.Globalization.CultureInfo.InvariantCulture);
			d3 = float.Parse(tab[3], System.Globalization.CultureInfo.InvariantCulture);
			d4 = float.Parse(tab[4], System.Globalization.CultureInfo.InvariantCulture);
			d5 = float.Parse(tab[5], System.Globalization.CultureInfo.InvariantCulture);



            // Rebuilt from scratch on every call, so repeated parsing replaces the list instead of
            // growing it.
            allDecay = new List<float>();
            allDecay.Add(d0);
            allDecay.Add(d1);
            allDecay.Add(d2);
            allDecay.Add(d3);
			allDecay.Add(d4);
			allDecay.Add(d5);
        }

        /// <summary>
        /// True only when all six entries are exactly zero.
        /// </summary>
        public bool DecayTableIsNull()
        {
			if (d0 == 0 && d1 == 0 && d2 == 0 && d3 == 0 && d4 == 0 && d5 == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Re-parses its own text form so allDecay is rebuilt from the current d0..d5 before
        /// indexing; without this the list would be null on deserialized or newly built values. An
        /// all-zero table means no decay and yields 1. Distances below 6 are truncated to an index,
        /// so 2.7 returns d2. Distances of 6 or more return d5. A distance of -1.5 casts to -1 and
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public float GetDecayForDistance(float distance)
        {
            Parse(this.ToString());
            if (DecayTableIsNull())
                return 1.0f;

            if (distance < allDecay.Count)
                return allDecay[(int)distance];
            else
                return allDecay[5];
        }
    }
    /// <summary>
    /// Serializable x, y, z triple written with invariant culture; GetVector3 converts it to a
    /// Unity Vector3.
    /// </summary>
    [ProtoContract]
    public struct Vector3Data
    {
        [ProtoMember(1)]
        public float x;
        [ProtoMember(2)]
        public float y;
        [ProtoMember(3)]
        public float z;

		public override string ToString()
		{
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			return (x.ToString(cultureInfo) + "; " + y.ToString(cultureInfo) + "; " + z.ToString(cultureInfo));
		}

        /// <summary>
        /// Expects at least three ';'-separated pieces, for example "1.5; 0; -2", and throws
        /// IndexOutOfRangeException on fewer.
        /// </summary>
        public void Parse(string str)
        {
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			string[] tab = str.Split(";".ToCharArray());
			x = float.Parse(tab[0], cultureInfo);
			y = float.Parse(tab[1], cultureInfo);
			z = float.Parse(tab[2], cultureInfo);
        }

        public Vector3 GetVector3()
        {
            return new Vector3(x, y, z);
        }
    }
    /// <summary>
    /// Two-float counterpart of Vector3Data with the same invariant-culture text format; it has no
    /// conversion to a Unity vector.
    /// </summary>
    [ProtoContract]
    public struct Vecto2Data
    {
        [ProtoMember(1)]
        public float x;
        [ProtoMember(2)]
        public float y;

		public override string ToString()
		{
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			return (x.ToString(cultureInfo) + "; " + y.ToString(cultureInfo));
		}

        public void Parse(string str)
        {
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
            string[] tab = str.Split(";".ToCharArray());
            x = float.Parse(tab[0], cultureInfo);
            y = float.Parse(tab[1], cultureInfo);
        }

        
    }
    /// <summary>
    /// Wraps one XP threshold. The implicit conversions let an int be used where a LevelData is
    /// expected, and the reverse.
    /// </summary>
    [ProtoContract]
    public class LevelData
    {
        private int _xpRequired;
        [ProtoMember(1)]
        public int xpRequired
        {
            get { return _xpRequired; }
            set { _xpRequired = value; }
        }

        public override string ToString()
        {
            return xpRequired.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only the first ';' piece is read, so "150;x" yields 150; text with no ';' is parsed
        /// whole.
        /// </summary>
        public void Parse(string str)
        {
            string[] tab = str.Split(";".ToCharArray());
            xpRequired = int.Parse(tab[0], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converting a null LevelData throws NullReferenceException, because the conversion
        /// dereferences data.
        /// </summary>
        public static implicit operator int(LevelData data)
        {
            return data.xpRequired;
        }

        /// <summary>
        /// Each conversion allocates a new instance and stores the int as xpRequired, so assigning
        /// 150 produces a LevelData whose xpRequired is 150.
        /// </summary>
        public static implicit operator LevelData(int level)
        {
            LevelData data = new LevelData();
            data.xpRequired = level;
            return data;
        }

        public LevelData()
        {
        }
    }

    /// <summary>
    /// RGBA color with one byte per channel, written as "r; g; b; a".
    /// </summary>
    [ProtoContract]
    public struct Color4BData
    {
        [ProtoMember(1)]
        public byte r;
        [ProtoMember(2)]
        public byte g;
        [ProtoMember(3)]
        public byte b;
        [ProtoMember(4)]
        public byte a;

        public override  string ToString()
        {
            return r + "; " + g + "; " + b + "; " + a;
        }

        /// <summary>
        /// byte.Parse accepts the leading space left by the "; " separator but throws
        /// OverflowException for values outside 0-255, so "256; 0; 0; 255" fails; fewer than four
        /// pieces throws IndexOutOfRangeException.
        /// </summary>
        public void Parse(string str)
        {
            string[] tab = str.Split(";".ToCharArray());
            r = byte.Parse(tab[0]);
            g = byte.Parse(tab[1]);
            b = byte.Parse(tab[2]);
            a = byte.Parse(tab[3]);
        }
    }

    /// <summary>
    /// Island record that points at its cities by reference, embeds its towers directly, and
    /// carries a camera focus point, prefab name, offset and text fields.
    /// </summary>
    [ProtoContract]
    public class IslandData : GameData
    {
        private List<GameDataReference<CityData>> _cities;
        [ProtoMember(1)]
        public List<GameDataReference<CityData>> cities
        {
            get { return _cities; }
            set { _cities = value; }
        }

        private List<TowerData> _towers;
        [ProtoMember(2)]
        public List<TowerData> towers
        {
            get { return _towers; }
            set { _towers = value; }
        }

        private Vector3Data _cameraFocusPoint;
        [ProtoMember(3)]
        public Vector3Data cameraFocusPoint
        {
            get { return _cameraFocusPoint; }
            set { _cameraFocusPoint = value; }
        }

        private string _prefabName;
        [ProtoMember(4)]
        public string PrefabName
        {
            get { return _prefabName; }
            set { _prefabName = value; }
        }

        private float _xOffset;
        [ProtoMember(5)]
        public float XOffset
        {
            get { return _xOffset; }
            set { _xOffset = value; }
        }

        private string _isAvailableScript;
        [ProtoMember(6)]
        public string IsAvailableScript
        {
            get { return _isAvailableScript; }
            set { _isAvailableScript = value; }
        }

        private List<GameDataReference<AdditionalPackageData>> _requiredAdditionnalData;
        [ProtoMember(7)]
        public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData
        {
            get { return _requiredAdditionnalData; }
            set { _requiredAdditionnalData = value; }
        }

        private string _islandName;
        [ProtoMember(8)]
        public string islandName
        {
            get { return _islandName; }
            set { _islandName = value; }
        }

        private string _islandDescription;
        [ProtoMember(9)]
        public string islandDescription
        {
            get { return _islandDescription; }
            set { _islandDescription = value; }
        }

        /// <summary>
        /// Linear scan that resolves each city reference and compares editorName case-sensitively
        /// using invariant-culture rules. The first match wins, so duplicate names return the
        /// earliest city in the list. A null list or no match returns null. A matching entry is
        /// resolved twice.
        /// </summary>
        public CityData GetCity(string cityName)
        {
            if (this.cities == null)
                return null;

            for (int i = 0; i < this.cities.Count; i++)
            {
                if (String.Equals(this.cities[i].Resolve().editorName, cityName, StringComparison.InvariantCulture))
                    return this.cities[i].Resolve();
            }
            return null;
        }
    }

    /// <summary>
    /// Placement record for one island location. It does not derive from GameData. Position and
    /// scale are Vector3Data structs, so both default to zero vectors when never set.
    /// </summary>
    [ProtoContract]
    public class IslandLocationData
    {
        private IslandLocationType _islandLocationType;
        [ProtoMember(1)]
        public IslandLocationType IslandLocationType
        {
            get { return _islandLocationType; }
            set { _islandLocationType = value; }
        }

        private string _name;
        [ProtoMember(2)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _prefabName;
        [ProtoMember(3)]
        public string prefabName
        {
            get { return _prefabName; }
            set { _prefabName = value; }
        }

        private Vector3Data _position;
        [ProtoMember(4)]
        public Vector3Data position
        {
            get { return _position; }
            set { _position = value; }
        }

        private Vector3Data _scale;
        [ProtoMember(5)]
        public Vector3Data scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
    }
}
