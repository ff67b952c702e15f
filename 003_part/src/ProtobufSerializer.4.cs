using System;
using System.Collections.Generic;
using GameScripts;
using SolvaRexData;
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;
using EvolutionData = TheWallData.Data.EvolutionData;
using GenericResource = TheWallData.Data.GenericResource;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fields are written in order 1 to 14. Null strings, sub-messages and lists are left out
    /// entirely, while numbers and the enum are always written, including zero.
    /// </summary>
    private static void WriteGenericResource(GenericResource obj, ProtoWriter dest)
    {
        // Only the exact type is supported; a derived instance throws, because its extra fields
        // would be silently dropped.
        if (obj.GetType() != typeof(TheWallData.Data.GenericResource)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.GenericResource), obj.GetType());

        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        string iconName = obj.iconName;
        if (iconName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(iconName, dest);
        }
        float coinsConversionRate = obj.coinsConversionRate;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(coinsConversionRate, dest);
        int maxCapacity = obj.maxCapacity;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(maxCapacity, dest);
        float gemsConversionRate = obj.gemsConversionRate;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(gemsConversionRate, dest);
        string prefabName = obj.prefabName;
        if (prefabName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(prefabName, dest);
        }
        GenericResourceType type = obj.type;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        // Each enum member is written as a fixed wire number, so reordering or renumbering the
        // enum in code does not change stored data, but adding a member without a case here makes
        // writing throw.
        switch (type)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, (object)type);
                break;
            case GenericResourceType.Gold:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case GenericResourceType.Influence:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case GenericResourceType.Crystals:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case GenericResourceType.Meteorites:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case GenericResourceType.Gems:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            case GenericResourceType.Score:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
        }
        ;
        string leaderboardID = obj.leaderboardID;
        if (leaderboardID != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(leaderboardID, dest);
        }
        TimeData expirationDate = obj.expirationDate;
        if (expirationDate != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            // The sub-item token wraps the nested message with a length so the reader knows where
            // the expiration date ends.
            SubItemToken token = ProtoWriter.StartSubItem(expirationDate, dest);
            WriteTimeData(expirationDate, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<GameDataReference<GachaData>> foundInGacha = obj.foundInGacha;
        if (foundInGacha != null)
        {
            // Each element gets its own field-10 header, and the reader collects them with a
            // TryReadFieldHeader loop. An empty list writes nothing, so it reads back as null or
            // leaves the existing list unchanged.
            var arr = foundInGacha;
            using (List<GameDataReference<GachaData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<GachaData> gachaReference = en.Current;
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(gachaReference, dest);
                    WriteGameDataReference(gachaReference, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<GameDataReference<CityData>> foundInCity = obj.foundInCity;
        if (foundInCity != null)
        {
            var arr = foundInCity;
            using (List<GameDataReference<CityData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<CityData> cityReference = en.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(cityReference, dest);
                    WriteGameDataReference(cityReference, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        string customHuntAdvice = obj.customHuntAdvice;
        if (customHuntAdvice != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(customHuntAdvice, dest);
        }
        int rarity = obj.rarity;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rarity, dest);
        string rarityString = obj.rarityString;
        if (rarityString != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            ProtoWriter.WriteString(rarityString, dest);
        }
    }

    /// <summary>
    /// Reads fields until the end of the current message or sub-item. An existing instance is
    /// updated in place; otherwise one is created on the first field, or at the end if no field
    /// appears, so an empty message still yields a non-null object.
    /// </summary>
    private static GenericResource ReadGenericResource(GenericResource value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        // The new object is registered with the reader right after creation so
                        // that reference tracking sees it before any nested items are read.
                        ProtoReader.NoteObject(value, source);
                    }
                    string name = source.ReadString();
                    // A string is assigned only when non-null, so a previously set value is never
                    // overwritten with null.
                    if (name != null)
                    {
                        value.name = name;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    string iconName = source.ReadString();
                    if (iconName != null)
                    {
                        value.iconName = iconName;
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    float coinsConversionRate = source.ReadSingle();
                    value.coinsConversionRate = coinsConversionRate;
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    int maxCapacity = source.ReadInt32();
                    value.maxCapacity = maxCapacity;
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    float gemsConversionRate = source.ReadSingle();
                    value.gemsConversionRate = gemsConversionRate;
                    break;
                case 6:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    string prefabName = source.ReadString();
                    if (prefabName != null)
                    {
                        value.prefabName = prefabName;
                    }
                    break;
                case 7:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    int type_ = source.ReadInt32();
                    GenericResourceType typeT_ = default(GenericResourceType);
                    // Only wire values 0 to 5 map to a resource type; anything else throws instead
                    // of storing an unnamed enum value.
                    switch (type_)
                    {
                        default:
                            source.ThrowEnumException(typeof(GenericResourceType), type_);
                            break;
                        case 0:
                            typeT_ = GenericResourceType.Gold;
                            break;
                        case 1:
                            typeT_ = GenericResourceType.Influence;
                            break;
                        case 2:
                            typeT_ = GenericResourceType.Crystals;
                            break;
                        case 3:
                            typeT_ = GenericResourceType.Meteorites;
                            break;
                        case 4:
                            typeT_ = GenericResourceType.Gems;
                            break;
                        case 5:
                            typeT_ = GenericResourceType.Score;
                            break;
                    }
                    GenericResourceType type = typeT_;
                    value.type = type;
                    break;
                case 8:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    string leaderboardID = source.ReadString();
                    if (leaderboardID != null)
                    {
                        value.leaderboardID = leaderboardID;
                    }
                    break;
                case 9:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    {
                        // The existing expiration date is passed in so it is merged into, not
                        // replaced; it is assigned only when the read returns an object.
                        TimeData oldExpirationDate = value.expirationDate;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        TimeData newExpirationDate = ReadTimeData(oldExpirationDate, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newExpirationDate != null)
                        {
                            value.expirationDate = newExpirationDate;
                        }
                        break;
                    }
                case 10:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    List<GameDataReference<GachaData>> foundInGacha = value.foundInGacha;
                    List<GameDataReference<GachaData>> oldFoundInGacha = foundInGacha;
                    if (foundInGacha == null)
                    {
                        // Read appends to whatever list the object already holds, so merging into
                        // an existing instance keeps its earlier entries rather than replacing
                        // them.
                        foundInGacha = new List<SolvaRexData.GameDataReference<TheWallData.Data.GachaData>>();
                    }
                    int gachaFieldNumber = source.FieldNumber;
                    // Repeated entries arrive as one header per element; after the first,
                    // TryReadFieldHeader consumes further headers with the same number so
                    // consecutive elements are read in one pass, and the loop stops at any other
                    // field.
                    do
                    {
                        List<GameDataReference<GachaData>> arg = foundInGacha;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        GameDataReference<GachaData> obj = (GameDataReference<GachaData>)ReadGameDataReference(null, source);
                        ProtoReader.EndSubItem(token, source);
                        arg.Add(obj);
                    }
                    while (source.TryReadFieldHeader(gachaFieldNumber));
                    // If the list already existed it was filled in place, so there is nothing to
                    // assign; only a newly created list needs storing back on the object.
                    foundInGacha = ((object)oldFoundInGacha == (object)foundInGacha) ? null : foundInGacha;
                    if (foundInGacha != null)
                    {
                        value.foundInGacha = foundInGacha;
                    }
                    break;
                case 11:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    List<GameDataReference<CityData>> foundInCity = value.foundInCity;
                    List<GameDataReference<CityData>> oldFoundInCity = foundInCity;
                    if (foundInCity == null)
                    {
                        foundInCity = new List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>>();
                    }
                    int cityFieldNumber = source.FieldNumber;
                    // Consumes consecutive field-11 headers so every city reference in a run is
                    // added in one pass.
                    do
                    {
                        List<GameDataReference<CityData>> arg = foundInCity;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        GameDataReference<CityData> obj = (GameDataReference<CityData>)ReadGameDataReference(null, source);
                        ProtoReader.EndSubItem(token, source);
                        arg.Add(obj);
                    }
                    while (source.TryReadFieldHeader(cityFieldNumber));
                    // Same as the gacha list: an existing list was appended to in place, and only
                    // a freshly built list is assigned.
                    foundInCity = ((object)oldFoundInCity == (object)foundInCity) ? null : foundInCity;
                    if (foundInCity != null)
                    {
                        value.foundInCity = foundInCity;
                    }
                    break;
                case 12:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    string customHuntAdvice = source.ReadString();
                    if (customHuntAdvice != null)
                    {
                        value.customHuntAdvice = customHuntAdvice;
                    }
                    break;
                case 13:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    int rarity = source.ReadInt32();
                    value.rarity = rarity;
                    break;
                case 14:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    string rarityString = source.ReadString();
                    if (rarityString != null)
                    {
                        value.rarityString = rarityString;
                    }
                    break;
                default:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Unknown field numbers are skipped, so data written with extra fields still
                    // loads; the object is still created so the result is never null.
                    source.SkipField();
                    break;
            }
        }
        // Ensures the result is non-null even when the message had no fields at all.
        if (value == null)
        {
            value = new TheWallData.Data.GenericResource();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Only non-null strings are written; a lineage with every field null becomes an empty message.
    /// </summary>
    private static void WriteHeritageData(HeritageData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(TheWallData.Data.HeritageData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.HeritageData), obj.GetType());

        string name = obj.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        string color = obj.color;
        if (color != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(color, dest);
        }
        string symbolID = obj.symbolID;
        if (symbolID != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(symbolID, dest);
        }
        string symbolColor = obj.symbolColor;
        if (symbolColor != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(symbolColor, dest);
        }
    }

    /// <summary>
    /// Uses the same create-on-first-field pattern as ReadGenericResource, so an empty message
    /// still returns a new instance.
    /// </summary>
    private static HeritageData ReadHeritageData(HeritageData value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new TheWallData.Data.HeritageData();
                        ProtoReader.NoteObject(value, source);
                    }
                    string name = source.ReadString();
                    if (name != null)
                    {
                        value.name = name;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new TheWallData.Data.HeritageData();
                        ProtoReader.NoteObject(value, source);
                    }
                    string color = source.ReadString();
                    if (color != null)
                    {
                        value.color = color;
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new TheWallData.Data.HeritageData();
                        ProtoReader.NoteObject(value, source);
                    }
                    string symbolID = source.ReadString();
                    if (symbolID != null)
                    {
                        value.symbolID = symbolID;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new TheWallData.Data.HeritageData();
                        ProtoReader.NoteObject(value, source);
                    }
                    string symbolColor = source.ReadString();
                    if (symbolColor != null)
                    {
                        value.symbolColor = symbolColor;
                    }
                    break;
                default:
                    if (value == null)
                    {
                        value = new TheWallData.Data.HeritageData();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            value = new TheWallData.Data.HeritageData();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Field numbers 1 to 18 must match the reader for this type. Reference lists use one header
    /// per element, and null lists or objects are left out.
    /// </summary>
    private static void WriteHeroData(HeroData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(TheWallData.Data.HeroData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.HeroData), obj.GetType());

        HeroDefinitionData definition = obj.definition;
        if (definition != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(definition, dest);
            // The definition is written through the base definition writer; the exact-type check
            // here applies only to HeroData itself, not to the definition.
            WriteBasicDefinitionData(definition, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        GameDataReference<HeritageData> heritage = obj.heritage;
        if (heritage != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(heritage, dest);
            WriteGameDataReference(heritage, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        string sonOf = obj.sonOf;
        if (sonOf != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(sonOf, dest);
        }
        string brotherOf = obj.brotherOf;
        if (brotherOf != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(brotherOf, dest);
        }
        UnitGenders gender = obj.gender;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        // Gender values 0 to 3 are fixed wire numbers; a value outside the named members throws.
        switch (gender)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, (object)gender);
                break;
            case UnitGenders.None:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case UnitGenders.Male:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case UnitGenders.Female:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case UnitGenders.Other:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
        }
        ;
        BattleDefinitionData battleDefinition = obj.battleDefinition;
        if (battleDefinition != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(battleDefinition, dest);
            WriteBattleDefinitionData(battleDefinition, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        SoundDefinitionData soundDefinition = obj.soundDefinition;
        if (soundDefinition != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(soundDefinition, dest);
            WriteSoundDefinitionData(soundDefinition, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<GameDataReference<SkillData>> skills = obj.skills;
        if (skills != null)
        {
            var arr = skills;
            using (List<GameDataReference<SkillData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<SkillData> skill = en.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(skill, dest);
                    WriteGameDataReference(skill, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<GameDataReference<SkillData>> deathSkills = obj.deathSkills;
        if (deathSkills != null)
        {
            var arr = deathSkills;
            using (List<GameDataReference<SkillData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<SkillData> deathSkill = en.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(deathSkill, dest);
                    WriteGameDataReference(deathSkill, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<PassiveSkillData> passiveSkills = obj.passiveSkills;
        if (passiveSkills != null)
        {
            var arr = passiveSkills;
            using (List<PassiveSkillData>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    PassiveSkillData passiveSkill = en.Current;
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(passiveSkill, dest);
                    WritePassiveSkillData(passiveSkill, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // The field name is used as declared; it is stored as field 11.
        List<GameDataReference<SkillData>> syngergies = obj.syngergies;
        if (syngergies != null)
        {
            var arr = syngergies;
            using (List<GameDataReference<SkillData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<SkillData> synergy = en.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(synergy, dest);
                    WriteGameDataReference(synergy, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<GameDataReference<ArmyUnitData>> extraArmyUnits = obj.extraArmyUnits;
        if (extraArmyUnits != null)
        {
            var arr = extraArmyUnits;
            using (List<GameDataReference<ArmyUnitData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<ArmyUnitData> armyUnit = en.Current;
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(armyUnit, dest);
                    WriteGameDataReference(armyUnit, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        CostData usageCost = obj.usageCost;
        if (usageCost != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(usageCost, dest);
            WriteCostData(usageCost, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        TimeLength buildTime = obj.buildTime;
        if (buildTime != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(buildTime, dest);
            WriteTimeLength(buildTime, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Evolutions are written in list order and read back in the same order.
        List<EvolutionData> evos = obj.evos;
        if (evos != null)
        {
            var arr = evos;
            using (List<EvolutionData>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    EvolutionData evolution = en.Current;
                    ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(evolution, dest);
                    WriteEvolutionData(evolution, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<GameDataReference<ArmorData>> compatibleArmor = obj.compatibleArmor;
        if (compatibleArmor != null)
        {
            var arr = compatibleArmor;
            using (List<GameDataReference<ArmorData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<ArmorData> armor = en.Current;
                    ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(armor, dest);
                    WriteGameDataReference(armor, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        FloatInterval rentabilityInterval = obj.rentabilityInterval;
        ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
        // The interval is always written, even when default: StartSubItem gets null because the
        // value is a struct with no identity to track, so it takes no part in reference tracking.
        SubItemToken rentabilityToken = ProtoWriter.StartSubItem(null, dest);
        WriteFloatInterval(rentabilityInterval, dest);
        ProtoWriter.EndSubItem(rentabilityToken, dest);
        // Written unconditionally, like field 17, so both intervals are always present in the
        // stream.
        FloatInterval buildTimeInterval = obj.buildTimeInterval;
        ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
        SubItemToken buildTimeToken = ProtoWriter.StartSubItem(null, dest);
        WriteFloatInterval(buildTimeInterval, dest);
        ProtoWriter.EndSubItem(buildTimeToken, dest);
    }
}
