/*
 * Converts game data objects to and from the protocol buffers wire format by hand, using
 * protobuf-net's ProtoWriter and ProtoReader, with one Write/Read pair per type. Each Write method
 * checks the runtime type and then emits numbered fields in order. It skips null strings, objects
 * and lists, and it always emits numbers, booleans and enums. Nested objects and list entries are
 * framed as length-prefixed sub-items that call the matching Write method. Each Read method loops
 * over field headers until the current sub-item ends, creates its target lazily and merges into
 * any instance it is given. Field numbers and wire types in a Write method must match those in its
 * Read method.
 */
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
    /// Writes a GenericResource's fourteen fields in field-number order. Strings, the expiration
    /// date and the two reference lists are written only when non-null. The two conversion rates,
    /// maxCapacity, type and rarity are written every time, so a zero rate still costs one header
    /// byte plus four data bytes. Only the inner fields are produced here; framing of the object
    /// itself is left to the caller, as the nested calls below show for other types.
    /// </summary>
    private static void WriteGenericResource(GenericResource obj, ProtoWriter dest)
    {
        // The comparison is by exact type, so an instance of a class derived from GenericResource
        // throws here rather than being written with only its base fields. A null obj fails
        // earlier, on the GetType call, with a NullReferenceException.
        if (obj.GetType() != typeof(TheWallData.Data.GenericResource)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.GenericResource), obj.GetType());

        string name = obj.name;
        // A null string is omitted entirely, header included. On reading, an absent field leaves
        // whatever name the target already had, so null and "unchanged" look the same on the wire.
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
        // Fixed32 writes the float as four raw bytes, so any value, including NaN or infinity,
        // round-trips bit for bit. Nothing here skips a value of 0.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(coinsConversionRate, dest);
        int maxCapacity = obj.maxCapacity;
        // Variant encoding makes the size depend on the value: maxCapacity = 300 becomes the two
        // bytes AC 02, while any negative value is sign-extended and takes ten bytes.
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
        // The header is emitted before the switch checks the value, so an unmapped type throws
        // from ThrowEnumException with the field-7 header already in dest.
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        // Each enum member is mapped to a fixed wire number, Gold 0 through Score 5, instead of
        // being cast, so the stream does not depend on the numeric values the enum declares.
        // ReadGenericResource applies the inverse table, and both tables must change together when
        // a member is added.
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
            // The expiration date goes out as a length-delimited nested message. StartSubItem
            // marks where the length will go and records expirationDate so the writer can detect
            // an object that contains itself. WriteTimeData then fills in the fields, and
            // EndSubItem writes the final length. Tokens must be closed in the reverse order they
            // were opened, which the nesting here guarantees.
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(expirationDate, dest);
            WriteTimeData(expirationDate, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<GameDataReference<GachaData>> foundInGacha = obj.foundInGacha;
        if (foundInGacha != null)
        {
            // A list is written as one header per element, with no count and no packing. An empty
            // list therefore produces no bytes at all and cannot be told apart on the wire from a
            // null list.
            var arr = foundInGacha;
            using (List<GameDataReference<GachaData>>.Enumerator en = arr.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    GameDataReference<GachaData> gachaReference = en.Current;
                    // Field 10 is repeated once per element, and the reader relies on this by
                    // gathering consecutive field-10 headers into one list. For three gacha
                    // references the stream holds three separate field-10 entries, each with its
                    // own length prefix.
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
                    // The city references use the same repeated layout as the gacha list, under
                    // field 11, and go through the same generic WriteGameDataReference call.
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
        // rarity is written unconditionally as a varint. A rarity of 0 still produces the two
        // bytes 68 00: the header for field 13 with wire type 0, followed by the zero.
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
    /// Reads a GenericResource, merging into value when one is passed and creating a new instance
    /// otherwise. Fields that are not in the stream keep the values value already holds. A scalar
    /// field that appears twice is simply overwritten, so the last occurrence wins. The result is
    /// never null, because an empty stream produces a default-constructed instance.
    /// </summary>
    private static GenericResource ReadGenericResource(GenericResource value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current sub-item or stream is exhausted, which is the
        // only way out of the loop. Each case must consume exactly its field's payload so that the
        // next header is read from the right position.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created on the first field actually read rather than up
                    // front, and every case repeats this guard because any field may come first.
                    // NoteObject registers the new instance with the reader right after
                    // construction, before any nested data is read into it.
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    string name = source.ReadString();
                    // The null guard keeps the previously held name when the reader returns no
                    // string; a non-null string replaces it.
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
                    // Scalars are assigned unconditionally, so a rate of 0 read from the stream
                    // does overwrite a non-zero rate already present in value.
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
                    // The wire number is read as a plain int and translated back through the same
                    // table the writer used. For example, 0 becomes Gold and 4 becomes Gems, while
                    // a number such as 6, which has no case, goes to ThrowEnumException.
                    int type_ = source.ReadInt32();
                    GenericResourceType typeT_ = default(GenericResourceType);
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
                        // The current expiration date is handed to ReadTimeData, so its fields are
                        // merged into the existing object rather than replaced. The sub-item token
                        // confines ReadTimeData to the nested message's length, and EndSubItem
                        // checks that the nested read ended where that length said it would.
                        TimeData oldExpirationDate = value.expirationDate;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        TimeData newExpirationDate = ReadTimeData(oldExpirationDate, source);
                        ProtoReader.EndSubItem(token, source);
                        // A null result leaves the existing expirationDate untouched.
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
                    // Any list already on value is kept in oldFoundInGacha so the code can tell
                    // afterwards whether it created a new list. Entries are always appended:
                    // merging into an object whose list already holds two references, with three
                    // more in the stream, leaves five.
                    List<GameDataReference<GachaData>> foundInGacha = value.foundInGacha;
                    List<GameDataReference<GachaData>> oldFoundInGacha = foundInGacha;
                    if (foundInGacha == null)
                    {
                        foundInGacha = new List<SolvaRexData.GameDataReference<TheWallData.Data.GachaData>>();
                    }
                    // source.FieldNumber is the number of the header just consumed, 10 here.
                    // TryReadFieldHeader consumes the next header only when it has this same
                    // number. A run of consecutive field-10 entries is therefore read in one pass,
                    // and any other field ends the loop and goes back to the outer switch.
                    int gachaFieldNumber = source.FieldNumber;
                    do
                    {
                        List<GameDataReference<GachaData>> arg = foundInGacha;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read into a fresh object, because null is passed, and is
                        // never merged into an element already in the list. The result is cast to
                        // the concrete generic type the list holds.
                        GameDataReference<GachaData> obj = (GameDataReference<GachaData>)ReadGameDataReference(null, source);
                        ProtoReader.EndSubItem(token, source);
                        arg.Add(obj);
                    }
                    while (source.TryReadFieldHeader(gachaFieldNumber));
                    // If the list was the one already on value, the items were added in place, and
                    // setting the variable to null skips the assignment. Only a newly created list
                    // needs to be stored back on value.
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
                    // This uses the same run-gathering as field 10. If the city references are
                    // split into two runs by another field, the second run re-enters this case,
                    // finds the list the first run stored on value and appends to it.
                    int cityFieldNumber = source.FieldNumber;
                    do
                    {
                        List<GameDataReference<CityData>> arg = foundInCity;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        GameDataReference<CityData> obj = (GameDataReference<CityData>)ReadGameDataReference(null, source);
                        ProtoReader.EndSubItem(token, source);
                        arg.Add(obj);
                    }
                    while (source.TryReadFieldHeader(cityFieldNumber));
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
                    // Read as a plain varint to match the unconditional field-13 write; a stored 0
                    // replaces any earlier rarity.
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
                // Unknown field numbers are skipped using the wire type from their header, so data
                // carrying fields this reader does not know still loads. The instance is still
                // created, so a message holding only unknown fields yields a default object rather
                // than null.
                default:
                    if (value == null)
                    {
                        value = new TheWallData.Data.GenericResource();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // This branch is reached when the loop never ran, as for a zero-length nested message or
        // an empty stream. The caller still gets a registered, default-constructed
        // GenericResource.
        if (value == null)
        {
            value = new TheWallData.Data.GenericResource();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes the four HeritageData strings under fields 1 to 4, each only when non-null. A
    /// heritage whose strings are all null is therefore written as an empty message.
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
    /// Reads HeritageData with the same merge rules as ReadGenericResource. A string replaces the
    /// existing value only when non-null, unknown fields are skipped, and an empty message still
    /// yields a new registered instance.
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
    /// Writes a HeroData as eighteen fields. Nested objects and the seven reference or object lists
    /// are skipped when null, while gender and the two FloatInterval values are written every time.
    /// The case labels in ReadHeroData mirror these field numbers, and the list fields rely on the
    /// reader gathering consecutive equal headers.
    /// </summary>
    private static void WriteHeroData(HeroData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(TheWallData.Data.HeroData)) TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.HeroData), obj.GetType());

        HeroDefinitionData definition = obj.definition;
        if (definition != null)
        {
            // definition is written through WriteBasicDefinitionData, the writer for its base
            // type. ReadHeroData casts the result back to HeroDefinitionData, so the nested data
            // must produce that type when read, or the cast throws.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(definition, dest);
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
        // Gender follows the explicit-table pattern: None 0, Male 1, Female 2, Other 3. Any other
        // value throws after the field-5 header has been written.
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
        // skills, deathSkills and syngergies all hold GameDataReference<SkillData> and use the
        // same element writer. Only their field numbers, 8, 9 and 11, keep them apart on the wire.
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
        // Passive skills are full objects rather than references. Each element is written in full
        // by WritePassiveSkillData inside its own length-prefixed field-10 entry.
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
        // rentabilityInterval is written without a null check and with no instance passed to
        // StartSubItem, so the writer has no object to track for recursion. The sub-item is
        // emitted every time, even when the interval holds default values.
        FloatInterval rentabilityInterval = obj.rentabilityInterval;
        ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
        SubItemToken rentabilityToken = ProtoWriter.StartSubItem(null, dest);
        WriteFloatInterval(rentabilityInterval, dest);
        ProtoWriter.EndSubItem(rentabilityToken, dest);
        // buildTimeInterval follows the same pattern under field 18. It is separate from the
        // buildTime TimeLength written under field 14.
        FloatInterval buildTimeInterval = obj.buildTimeInterval;
        ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
        SubItemToken buildTimeToken = ProtoWriter.StartSubItem(null, dest);
        WriteFloatInterval(buildTimeInterval, dest);
        ProtoWriter.EndSubItem(buildTimeToken, dest);
    }

    /// <summary>
    /// Reads a HeroData with a compact form of the merge loop. The instance is created at the top
    /// of each iteration instead of in every case, and strings and scalars are assigned directly.
    /// Nested objects are read into the current value, so existing sub-objects are merged rather
    /// than replaced.
    /// </summary>
    private static HeroData ReadHeroData(HeroData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Because creation sits before the switch, even an unknown field creates a HeroData,
            // which matches the per-case creation in ReadGenericResource.
            if (value == null) { value = new HeroData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // ReadBasicDefinitionData returns the base type. The cast requires the nested
                // message to yield a HeroDefinitionData; otherwise an InvalidCastException is
                // thrown and the read stops.
                case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.definition = (HeroDefinitionData)ReadBasicDefinitionData(value.definition, source); ProtoReader.EndSubItem(token, source); break; }
                case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.heritage = (GameDataReference<HeritageData>)ReadGameDataReference(value.heritage, source); ProtoReader.EndSubItem(token, source); break; }
                // Unlike in ReadGenericResource, the string is assigned without a null check, so
                // whatever ReadString returns replaces the previous sonOf.
                case 3: value.sonOf = source.ReadString(); break;
                case 4: value.brotherOf = source.ReadString(); break;
                // Gender is decoded by ReadUnitGenders, which receives the current value along
                // with the reader.
                case 5: value.gender = ReadUnitGenders(value.gender, source); break;
                case 6: { SubItemToken token = ProtoReader.StartSubItem(source); value.battleDefinition = ReadBattleDefinitionData(value.battleDefinition, source); ProtoReader.EndSubItem(token, source); break; }
                case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.soundDefinition = ReadSoundDefinitionData(value.soundDefinition, source); ProtoReader.EndSubItem(token, source); break; }
                // The list on value is reused when present, so entries are appended: a HeroData
                // already holding one skill that reads two field-8 entries ends with three. The
                // number passed to TryReadFieldHeader must equal the case label so that only
                // further field-8 entries join this list.
                case 8: { List<GameDataReference<SkillData>> list = value.skills ?? new List<GameDataReference<SkillData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<SkillData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.skills = list; break; }
                case 9: { List<GameDataReference<SkillData>> list = value.deathSkills ?? new List<GameDataReference<SkillData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<SkillData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(9)); value.deathSkills = list; break; }
                case 10: { List<PassiveSkillData> list = value.passiveSkills ?? new List<PassiveSkillData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadPassiveSkillData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(10)); value.passiveSkills = list; break; }
                case 11: { List<GameDataReference<SkillData>> list = value.syngergies ?? new List<GameDataReference<SkillData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<SkillData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(11)); value.syngergies = list; break; }
                case 12: { List<GameDataReference<ArmyUnitData>> list = value.extraArmyUnits ?? new List<GameDataReference<ArmyUnitData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<ArmyUnitData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(12)); value.extraArmyUnits = list; break; }
                case 13: { SubItemToken token = ProtoReader.StartSubItem(source); value.usageCost = ReadCostData(value.usageCost, source); ProtoReader.EndSubItem(token, source); break; }
                case 14: { SubItemToken token = ProtoReader.StartSubItem(source); value.buildTime = ReadTimeLength(value.buildTime, source); ProtoReader.EndSubItem(token, source); break; }
                // Evolutions are read with null as the target, so each stream entry becomes a new
                // EvolutionData appended, in stream order, after any entries already present.
                case 15: { List<EvolutionData> list = value.evos ?? new List<EvolutionData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadEvolutionData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(15)); value.evos = list; break; }
                case 16: { List<GameDataReference<ArmorData>> list = value.compatibleArmor ?? new List<GameDataReference<ArmorData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<ArmorData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(16)); value.compatibleArmor = list; break; }
                // The interval is read into its current value and the result is assigned back.
                // This is the read side of the unconditional field-17 write.
                case 17: { SubItemToken token = ProtoReader.StartSubItem(source); value.rentabilityInterval = ReadFloatInterval(value.rentabilityInterval, source); ProtoReader.EndSubItem(token, source); break; }
                case 18: { SubItemToken token = ProtoReader.StartSubItem(source); value.buildTimeInterval = ReadFloatInterval(value.buildTimeInterval, source); ProtoReader.EndSubItem(token, source); break; }
                // Unrecognised fields are skipped, so a stream carrying extra fields still loads
                // into the fields this method knows.
                default: source.SkipField(); break;
            }
        }
        // Reached only when the message had no fields at all; the result is then a registered,
        // default HeroData.
        if (value == null) { value = new HeroData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes an IslandData: two lists under fields 1 and 2, the camera focus point under 3,
    /// strings under 4, 6, 8 and 9, XOffset as a Fixed32 float under 5, and the required additional
    /// packages as a list under 7. The null check in front of each foreach keeps a null list from
    /// being enumerated.
    /// </summary>
    private static void WriteIslandData(IslandData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(IslandData)) TypeModel.ThrowUnexpectedSubtype(typeof(IslandData), obj.GetType());
        if (obj.cities != null) foreach (GameDataReference<CityData> item in obj.cities) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.towers != null) foreach (TowerData item in obj.towers) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteTowerData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        // cameraFocusPoint is written every time, with no null check and no instance given to
        // StartSubItem, like the FloatInterval fields of HeroData.
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token3 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.cameraFocusPoint, dest); ProtoWriter.EndSubItem(token3, dest);
        if (obj.PrefabName != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.PrefabName, dest); }
        // XOffset is always written as four bytes, and reading it back assigns the value even when
        // it is 0.
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.XOffset, dest);
        if (obj.IsAvailableScript != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.IsAvailableScript, dest); }
        if (obj.requiredAdditionnalData != null) foreach (GameDataReference<AdditionalPackageData> item in obj.requiredAdditionnalData) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.islandName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.islandName, dest); }
        if (obj.islandDescription != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.islandDescription, dest); }
    }

    /// <summary>
    /// Reads an IslandData by merging into value. Lists are appended to, the focus point is read
    /// into its current value, and the strings and XOffset are overwritten by whatever the stream
    /// holds.
    /// </summary>
    private static IslandData ReadIslandData(IslandData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new IslandData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // Two consecutive field-1 entries add two new references to cities. A field-2
                // entry between them would end the run, and the second city would then be appended
                // on the next pass through case 1.
                case 1: { List<GameDataReference<CityData>> list = value.cities ?? new List<GameDataReference<CityData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<CityData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.cities = list; break; }
                case 2: { List<TowerData> list = value.towers ?? new List<TowerData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadTowerData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.towers = list; break; }
                // The existing focus point is passed to ReadVector3Data and the returned value is
                // stored, mirroring the always-present field-3 write.
                case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.cameraFocusPoint = ReadVector3Data(value.cameraFocusPoint, source); ProtoReader.EndSubItem(token, source); break; }
                case 4: value.PrefabName = source.ReadString(); break;
                case 5: value.XOffset = source.ReadSingle(); break;
                case 6: value.IsAvailableScript = source.ReadString(); break;
                // Required additional packages are gathered like the cities, under their own field
                // number 7, and appended to any list already on value.
                case 7: { List<GameDataReference<AdditionalPackageData>> list = value.requiredAdditionnalData ?? new List<GameDataReference<AdditionalPackageData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<AdditionalPackageData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(7)); value.requiredAdditionnalData = list; break; }
                case 8: value.islandName = source.ReadString(); break;
                case 9: value.islandDescription = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new IslandData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a LegionData in fourteen fields. introSoundVolume, actionIV and hpIV are Fixed32
    /// floats, and the two FloatInterval values are nested messages; all five are written every
    /// time. The definition, cost, sound definition, strings and the five lists are written only
    /// when non-null.
    /// </summary>
    private static void WriteLegionData(LegionData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LegionData)) TypeModel.ThrowUnexpectedSubtype(typeof(LegionData), obj.GetType());
        // definition goes through the base-type writer, and ReadLegionData casts the result to
        // LegionDefinitionData.
        if (obj.definition != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.definition, dest); WriteBasicDefinitionData(obj.definition, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.synergyPool != null) foreach (GameDataReference<SkillData> item in obj.synergyPool) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.extraArmyUnits != null) foreach (GameDataReference<ArmyUnitData> item in obj.extraArmyUnits) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.usageCost != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.usageCost, dest); WriteCostData(obj.usageCost, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.introSound != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.introSound, dest); }
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.introSoundVolume, dest);
        if (obj.evos != null) foreach (EvolutionData item in obj.evos) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteEvolutionData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.compatibleArmor != null) foreach (GameDataReference<ArmorData> item in obj.compatibleArmor) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
        // The field-9 interval has no null check and passes no instance to StartSubItem. Field 11
        // below repeats the pattern, with soundDefinition written between them under field 10.
        ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token9 = ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.rentabilityInterval, dest); ProtoWriter.EndSubItem(token9, dest);
        if (obj.soundDefinition != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.soundDefinition, dest); WriteSoundDefinitionData(obj.soundDefinition, dest); ProtoWriter.EndSubItem(token, dest); }
        ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token11 = ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.buildTimeInterval, dest); ProtoWriter.EndSubItem(token11, dest);
        if (obj.passiveSkills != null) foreach (PassiveSkillData item in obj.passiveSkills) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WritePassiveSkillData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        // actionIV and hpIV are four-byte floats, so these two fields always add ten bytes: one
        // header byte plus four data bytes each.
        ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.actionIV, dest);
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.hpIV, dest);
    }

    /// <summary>
    /// Reads a LegionData with the same merge loop as ReadHeroData. The case numbers mirror the
    /// field numbers in WriteLegionData.
    /// </summary>
    private static LegionData ReadLegionData(LegionData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new LegionData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // The base-type reader's result must be a LegionDefinitionData, or the cast throws
                // InvalidCastException.
                case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.definition = (LegionDefinitionData)ReadBasicDefinitionData(value.definition, source); ProtoReader.EndSubItem(token, source); break; }
                // The synergy pool is appended to, one new reference per consecutive field-2
                // entry.
                case 2: { List<GameDataReference<SkillData>> list = value.synergyPool ?? new List<GameDataReference<SkillData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<SkillData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.synergyPool = list; break; }
                case 3: { List<GameDataReference<ArmyUnitData>> list = value.extraArmyUnits ?? new List<GameDataReference<ArmyUnitData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<ArmyUnitData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.extraArmyUnits = list; break; }
                case 4: { SubItemToken token = ProtoReader.StartSubItem(source); value.usageCost = ReadCostData(value.usageCost, source); ProtoReader.EndSubItem(token, source); break; }
                case 5: value.introSound = source.ReadString(); break;
                // introSoundVolume is read back as a four-byte float to match the Fixed32 write.
                case 6: value.introSoundVolume = source.ReadSingle(); break;
                case 7: { List<EvolutionData> list = value.evos ?? new List<EvolutionData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadEvolutionData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(7)); value.evos = list; break; }
                case 8: { List<GameDataReference<ArmorData>> list = value.compatibleArmor ?? new List<GameDataReference<ArmorData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<ArmorData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.compatibleArmor = list; break; }
                case 9: { SubItemToken token = ProtoReader.StartSubItem(source); value.rentabilityInterval = ReadFloatInterval(value.rentabilityInterval, source); ProtoReader.EndSubItem(token, source); break; }
                case 10: { SubItemToken token = ProtoReader.StartSubItem(source); value.soundDefinition = ReadSoundDefinitionData(value.soundDefinition, source); ProtoReader.EndSubItem(token, source); break; }
                case 11: { SubItemToken token = ProtoReader.StartSubItem(source); value.buildTimeInterval = ReadFloatInterval(value.buildTimeInterval, source); ProtoReader.EndSubItem(token, source); break; }
                case 12: { List<PassiveSkillData> list = value.passiveSkills ?? new List<PassiveSkillData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadPassiveSkillData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(12)); value.passiveSkills = list; break; }
                case 13: value.actionIV = source.ReadSingle(); break;
                case 14: value.hpIV = source.ReadSingle(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new LegionData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a LocalNotificationData. Strings go under 1, 2, 3 and 6 when non-null, the display
    /// type under 4 every time, and the time under 5 when non-null.
    /// </summary>
    private static void WriteLocalNotificationData(LocalNotificationData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LocalNotificationData)) TypeModel.ThrowUnexpectedSubtype(typeof(LocalNotificationData), obj.GetType());
        if (obj.CategoryId != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.CategoryId, dest); }
        if (obj.Title != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.Title, dest); }
        if (obj.Body != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.Body, dest); }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        // Unlike the table in WriteGenericResource, the display type is written as its own numeric
        // value through a cast, so the wire number follows the values DisplayActionType declares.
        // Only SHOW and HIDE are accepted; any other value throws after the field-4 header.
        switch (obj.DisplayType) { case LocalNotificationData.DisplayActionType.SHOW: ProtoWriter.WriteInt32((int)LocalNotificationData.DisplayActionType.SHOW, dest); break; case LocalNotificationData.DisplayActionType.HIDE: ProtoWriter.WriteInt32((int)LocalNotificationData.DisplayActionType.HIDE, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.DisplayType); break; }
        if (obj.Time != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.Time, dest); WriteTimeData(obj.Time, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.CustomInfo != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.CustomInfo, dest); }
    }

    /// <summary>
    /// Reads a LocalNotificationData by merging into value. The display type is decoded by
    /// ReadDisplayActionType, and the time is read into the existing TimeData, if there is one.
    /// </summary>
    private static LocalNotificationData ReadLocalNotificationData(LocalNotificationData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new LocalNotificationData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.CategoryId = source.ReadString(); break;
                case 2: value.Title = source.ReadString(); break;
                case 3: value.Body = source.ReadString(); break;
                case 4: value.DisplayType = ReadDisplayActionType(value.DisplayType, source); break;
                case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.Time = ReadTimeData(value.Time, source); ProtoReader.EndSubItem(token, source); break; }
                case 6: value.CustomInfo = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new LocalNotificationData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a QuestData. Field numbers run 1, 2 and then 6 to 19, so numbers 3 to 5 are never
    /// produced by this writer; if a stream carries them, ReadQuestData skips them in its default
    /// branch. The date, the two enums and the spline flag are written every time.
    /// </summary>
    private static void WriteQuestData(QuestData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(QuestData)) TypeModel.ThrowUnexpectedSubtype(typeof(QuestData), obj.GetType());
        WorldMapLocation startUpLocation = obj.startUpLocation;
        if (startUpLocation != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(startUpLocation, dest); WriteWorldMapLocation(startUpLocation, dest); ProtoWriter.EndSubItem(token, dest); }
        IList<TravelEventData> events = obj.events;
        if (events != null) foreach (TravelEventData item in events) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteTravelEventData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        BattleSequenceData battleSequence = obj.battleSequence;
        // battleSequence is written through the general WriteGameData rather than a type-specific
        // writer. ReadQuestData casts what ReadGameData returns back to BattleSequenceData, and
        // questDialog under field 14 takes the same route for TutorialData.
        if (battleSequence != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(battleSequence, dest); WriteGameData(battleSequence, dest); ProtoWriter.EndSubItem(token, dest); }
        string descriptionLine1 = obj.descriptionLine1;
        if (descriptionLine1 != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(descriptionLine1, dest); }
        string descriptionLine2 = obj.descriptionLine2;
        if (descriptionLine2 != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(descriptionLine2, dest); }
        // startDate is always written, and only the header is emitted here.
        // BclHelpers.WriteDateTime opens and closes its own nested message for the
        // length-delimited wire type, so no StartSubItem token is needed. BclHelpers.ReadDateTime
        // consumes the same nested form on the read side.
        ProtoWriter.WriteFieldHeader(9, WireType.String, dest); BclHelpers.WriteDateTime(obj.startDate, dest);
        TimeLength timeLength = obj.timeLength;
        if (timeLength != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(timeLength, dest); WriteTimeLength(timeLength, dest); ProtoWriter.EndSubItem(token, dest); }
        QuestType questType = obj.questType;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        // QuestType and QuestCategory are written by cast, so their declared numeric values are
        // what appear on the wire. A value outside the listed members throws after its header.
        switch (questType) { case QuestType.Character: ProtoWriter.WriteInt32((int)QuestType.Character, dest); break; case QuestType.Nature: ProtoWriter.WriteInt32((int)QuestType.Nature, dest); break; case QuestType.Island: ProtoWriter.WriteInt32((int)QuestType.Island, dest); break; case QuestType.Destroying: ProtoWriter.WriteInt32((int)QuestType.Destroying, dest); break; default: ProtoWriter.ThrowEnumException(dest, questType); break; }
        QuestCategory questCategory = obj.questCategory;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        switch (questCategory) { case QuestCategory.Daily: ProtoWriter.WriteInt32((int)QuestCategory.Daily, dest); break; case QuestCategory.Weekly: ProtoWriter.WriteInt32((int)QuestCategory.Weekly, dest); break; case QuestCategory.Adventure: ProtoWriter.WriteInt32((int)QuestCategory.Adventure, dest); break; default: ProtoWriter.ThrowEnumException(dest, questCategory); break; }
        LootData loot = obj.loot;
        if (loot != null) { ProtoWriter.WriteFieldHeader(13, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(loot, dest); WriteLootData(loot, dest); ProtoWriter.EndSubItem(token, dest); }
        TutorialData questDialog = obj.questDialog;
        if (questDialog != null) { ProtoWriter.WriteFieldHeader(14, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(questDialog, dest); WriteGameData(questDialog, dest); ProtoWriter.EndSubItem(token, dest); }
        MissionData mission = obj.mission;
        if (mission != null) { ProtoWriter.WriteFieldHeader(15, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(mission, dest); WriteMissionData(mission, dest); ProtoWriter.EndSubItem(token, dest); }
        string prefabName = obj.prefabName;
        if (prefabName != null) { ProtoWriter.WriteFieldHeader(16, WireType.String, dest); ProtoWriter.WriteString(prefabName, dest); }
        List<UnlockQuestEventData> questToUnlock = obj.questToUnlock;
        if (questToUnlock != null) foreach (UnlockQuestEventData item in questToUnlock) { ProtoWriter.WriteFieldHeader(17, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteUnlockQuestEventData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        string mapInterface = obj.mapInterface;
        if (mapInterface != null) { ProtoWriter.WriteFieldHeader(18, WireType.String, dest); ProtoWriter.WriteString(mapInterface, dest); }
        // The boolean is always written as a one-byte varint, 0 or 1. False is therefore sent
        // explicitly, and reading it overwrites a true already on value.
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.isUsingSpline, dest);
    }

    /// <summary>
    /// Reads a QuestData by merging into value. The case labels match the field numbers written by
    /// WriteQuestData.
    /// </summary>
    private static QuestData ReadQuestData(QuestData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new QuestData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.startUpLocation = ReadWorldMapLocation(value.startUpLocation, source); ProtoReader.EndSubItem(token, source); break; }
                // events is typed as IList, so an existing collection of any IList implementation
                // is appended to. A new List is created only when events is null.
                case 2: { IList<TravelEventData> list = value.events ?? new List<TravelEventData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadTravelEventData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.events = list; break; }
                // The general ReadGameData result is cast to BattleSequenceData; a nested message
                // that yields another type makes the cast throw.
                case 6: { SubItemToken token = ProtoReader.StartSubItem(source); value.battleSequence = (BattleSequenceData)ReadGameData(value.battleSequence, source); ProtoReader.EndSubItem(token, source); break; }
                case 7: value.descriptionLine1 = source.ReadString(); break;
                case 8: value.descriptionLine2 = source.ReadString(); break;
                // The date is rebuilt by BclHelpers.ReadDateTime from the nested message written
                // under field 9, and it always replaces startDate.
                case 9: value.startDate = BclHelpers.ReadDateTime(source); break;
                case 10: { SubItemToken token = ProtoReader.StartSubItem(source); value.timeLength = ReadTimeLength(value.timeLength, source); ProtoReader.EndSubItem(token, source); break; }
                case 11: value.questType = ReadQuestType(value.questType, source); break;
                case 12: value.questCategory = ReadQuestCategory(value.questCategory, source); break;
                case 13: { SubItemToken token = ProtoReader.StartSubItem(source); value.loot = ReadLootData(value.loot, source); ProtoReader.EndSubItem(token, source); break; }
                case 14: { SubItemToken token = ProtoReader.StartSubItem(source); value.questDialog = (TutorialData)ReadGameData(value.questDialog, source); ProtoReader.EndSubItem(token, source); break; }
                case 15: { SubItemToken token = ProtoReader.StartSubItem(source); value.mission = ReadMissionData(value.mission, source); ProtoReader.EndSubItem(token, source); break; }
                case 16: value.prefabName = source.ReadString(); break;
                case 17: { List<UnlockQuestEventData> list = value.questToUnlock ?? new List<UnlockQuestEventData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadUnlockQuestEventData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(17)); value.questToUnlock = list; break; }
                case 18: value.mapInterface = source.ReadString(); break;
                case 19: value.isUsingSpline = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new QuestData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the six currency-pack lists of a ResourcesPackData. All six hold CurrencyPackData and
    /// share one element writer, so the field number is the only thing that tells them apart. For
    /// example, a pack in allGemPack goes out under field 2 and comes back into allGemPack, never
    /// into allCoinsPack.
    /// </summary>
    private static void WriteResourcesPackData(ResourcesPackData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ResourcesPackData)) TypeModel.ThrowUnexpectedSubtype(typeof(ResourcesPackData), obj.GetType());
        if (obj.allCoinsPack != null) foreach (CurrencyPackData item in obj.allCoinsPack) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCurrencyPackData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.allGemPack != null) foreach (CurrencyPackData item in obj.allGemPack) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCurrencyPackData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.allEnergyPack != null) foreach (CurrencyPackData item in obj.allEnergyPack) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCurrencyPackData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.allPvPEnergyPack != null) foreach (CurrencyPackData item in obj.allPvPEnergyPack) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCurrencyPackData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.allSpecialPack != null) foreach (CurrencyPackData item in obj.allSpecialPack) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCurrencyPackData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.allMercenariesPack != null) foreach (CurrencyPackData item in obj.allMercenariesPack) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCurrencyPackData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads the six lists, appending to any list value already holds. Each case gathers a run of
    /// entries with its own field number and reads every entry into a new CurrencyPackData.
    /// </summary>
    private static ResourcesPackData ReadResourcesPackData(ResourcesPackData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new ResourcesPackData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { List<CurrencyPackData> list = value.allCoinsPack ?? new List<CurrencyPackData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCurrencyPackData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.allCoinsPack = list; break; }
                case 2: { List<CurrencyPackData> list = value.allGemPack ?? new List<CurrencyPackData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCurrencyPackData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.allGemPack = list; break; }
                case 3: { List<CurrencyPackData> list = value.allEnergyPack ?? new List<CurrencyPackData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCurrencyPackData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.allEnergyPack = list; break; }
                case 4: { List<CurrencyPackData> list = value.allPvPEnergyPack ?? new List<CurrencyPackData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCurrencyPackData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(4)); value.allPvPEnergyPack = list; break; }
                case 5: { List<CurrencyPackData> list = value.allSpecialPack ?? new List<CurrencyPackData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCurrencyPackData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.allSpecialPack = list; break; }
                case 6: { List<CurrencyPackData> list = value.allMercenariesPack ?? new List<CurrencyPackData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCurrencyPackData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(6)); value.allMercenariesPack = list; break; }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new ResourcesPackData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a SkillData. For a SkillDataReference instance, its own fields are first written in a
    /// nested field-3000 message, and the shared SkillData fields follow as for a plain SkillData;
    /// any other derived type throws. The four enums AIGoal, AIZone, AISkillPower and element are
    /// always written, as are the coolDown and weight floats.
    /// </summary>
    private static void WriteSkillData(SkillData obj, ProtoWriter dest)
    {
        // The subtype block is written before any base field. This lets ReadSkillData see field
        // 3000 first and create the SkillDataReference directly, instead of converting a SkillData
        // it has already built. No instance is given to StartSubItem for this nested block.
        if (obj is SkillDataReference) { ProtoWriter.WriteFieldHeader(3000, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(null, dest); WriteSkillDataReference((SkillDataReference)obj, dest); ProtoWriter.EndSubItem(token, dest); }
        else if (obj.GetType() != typeof(SkillData)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillData), obj.GetType());
        if (obj.definition != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.definition, dest); WriteBasicDefinitionData(obj.definition, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.targetDefintion != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.targetDefintion, dest); WriteBattleTargetDefinition(obj.targetDefintion, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.eventList != null) foreach (BattleEventData item in obj.eventList) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteBattleEventData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.orbTextureName != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.orbTextureName, dest); }
        if (obj.orbSymbolTextureName != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.orbSymbolTextureName, dest); }
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.coolDown, dest);
        if (obj.cost != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoWriter.EndSubItem(token, dest); }
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        // The AI enums are written by cast, so their declared numeric values go on the wire.
        // AIGoal accepts six members, AIZone two and AISkillPower three, and any other value
        // throws after the header.
        switch (obj.AIGoal) { case AISkillGoal.OFFENSIVE: ProtoWriter.WriteInt32((int)AISkillGoal.OFFENSIVE, dest); break; case AISkillGoal.RECOVERY: ProtoWriter.WriteInt32((int)AISkillGoal.RECOVERY, dest); break; case AISkillGoal.DEFENSIVE: ProtoWriter.WriteInt32((int)AISkillGoal.DEFENSIVE, dest); break; case AISkillGoal.BUFF: ProtoWriter.WriteInt32((int)AISkillGoal.BUFF, dest); break; case AISkillGoal.DEBUFF: ProtoWriter.WriteInt32((int)AISkillGoal.DEBUFF, dest); break; case AISkillGoal.ULTIMATE: ProtoWriter.WriteInt32((int)AISkillGoal.ULTIMATE, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.AIGoal); break; }
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        switch (obj.AIZone) { case AISkillZone.MONO: ProtoWriter.WriteInt32((int)AISkillZone.MONO, dest); break; case AISkillZone.AREA: ProtoWriter.WriteInt32((int)AISkillZone.AREA, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.AIZone); break; }
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        switch (obj.AISkillPower) { case AISkillPower.WEAK: ProtoWriter.WriteInt32((int)AISkillPower.WEAK, dest); break; case AISkillPower.MEDIUM: ProtoWriter.WriteInt32((int)AISkillPower.MEDIUM, dest); break; case AISkillPower.STRONG: ProtoWriter.WriteInt32((int)AISkillPower.STRONG, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.AISkillPower); break; }
        if (obj.orbAtlasName != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); ProtoWriter.WriteString(obj.orbAtlasName, dest); }
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.weight, dest);
        if (obj.descriptionLine1 != null) { ProtoWriter.WriteFieldHeader(13, WireType.String, dest); ProtoWriter.WriteString(obj.descriptionLine1, dest); }
        if (obj.descriptionLine2 != null) { ProtoWriter.WriteFieldHeader(14, WireType.String, dest); ProtoWriter.WriteString(obj.descriptionLine2, dest); }
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        switch (obj.element) { case UnitElements.None: ProtoWriter.WriteInt32((int)UnitElements.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.element); break; }
    }

    /// <summary>
    /// Reads a SkillData or, when field 3000 is present, a SkillDataReference. The base fields are
    /// read into whichever object value currently refers to, so the returned object can be of the
    /// derived type even though the method is declared to return SkillData.
    /// </summary>
    private static SkillData ReadSkillData(SkillData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Field 3000 is excluded from lazy creation, so when it comes first, as WriteSkillData
            // arranges, no plain SkillData is made. ReadSkillDataReference then creates the
            // derived instance itself.
            if (value == null && field != 3000) { value = new SkillData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.definition = ReadBasicDefinitionData(value.definition, source); ProtoReader.EndSubItem(token, source); break; }
                case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.targetDefintion = ReadBattleTargetDefinition(value.targetDefintion, source); ProtoReader.EndSubItem(token, source); break; }
                case 3: { List<BattleEventData> list = value.eventList ?? new List<BattleEventData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadBattleEventData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.eventList = list; break; }
                case 4: value.orbTextureName = source.ReadString(); break;
                case 5: value.orbSymbolTextureName = source.ReadString(); break;
                case 6: value.coolDown = source.ReadSingle(); break;
                case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoReader.EndSubItem(token, source); break; }
                case 8: value.AIGoal = ReadAISkillGoal(value.AIGoal, source); break;
                case 9: value.AIZone = ReadAISkillZone(value.AIZone, source); break;
                case 10: value.AISkillPower = ReadAISkillPower(value.AISkillPower, source); break;
                case 11: value.orbAtlasName = source.ReadString(); break;
                case 12: value.weight = source.ReadSingle(); break;
                case 13: value.descriptionLine1 = source.ReadString(); break;
                case 14: value.descriptionLine2 = source.ReadString(); break;
                case 15: value.element = ReadUnitElements(value.element, source); break;
                case 3000:
                {
                    // A plain SkillData may already exist, either passed in or built from base
                    // fields that came before field 3000. In that case a new SkillDataReference is
                    // made, registered and filled with the existing object's data by
                    // ProtoReader.Merge. value then refers to the new instance, and the original
                    // is no longer returned.
                    if (value != null && !(value is SkillDataReference)) { SkillDataReference subtype = new SkillDataReference(); ProtoReader.NoteObject(subtype, source); value = (SkillData)ProtoReader.Merge(source, value, subtype); }
                    // The nested field-3000 message is read into the SkillDataReference, and any
                    // base fields that follow are set on that same instance.
                    SubItemToken token = ProtoReader.StartSubItem(source); value = ReadSkillDataReference((SkillDataReference)value, source); ProtoReader.EndSubItem(token, source); break;
                }
                default: source.SkipField(); break;
            }
        }
        // With no fields at all the result is a plain, registered SkillData, not the derived type.
        if (value == null) { value = new SkillData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the single field of a SkillDataReference, the skill ID under field 1, when it is
    /// non-null. WriteSkillData calls this inside its field-3000 sub-item, so these bytes sit
    /// nested within the SkillData message.
    /// </summary>
    private static void WriteSkillDataReference(SkillDataReference obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SkillDataReference)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillDataReference), obj.GetType());
        if (obj.skillID != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.skillID, dest); }
    }

    /// <summary>
    /// Reads the field-3000 sub-message. value is null when field 3000 is the first field and no
    /// instance was passed in; otherwise it is the converted or given SkillDataReference. The
    /// result goes back to ReadSkillData, which keeps using it for the remaining base fields.
    /// </summary>
    private static SkillDataReference ReadSkillDataReference(SkillDataReference value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new SkillDataReference(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.skillID = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new SkillDataReference(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a TownData: the name under field 1 when non-null, and each slot as a nested field-2
    /// message written by WriteTownSlotData.
    /// </summary>
    private static void WriteTownData(TownData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(TownData)) TypeModel.ThrowUnexpectedSubtype(typeof(TownData), obj.GetType());
        if (obj.name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.name, dest); }
        if (obj.slots != null) foreach (TownSlotData item in obj.slots) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteTownSlotData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a TownData, appending slots to any existing list. Slots keep their stream order, so a
    /// town written with slots A, B and C and read into a fresh object gets them back at indices 0,
    /// 1 and 2.
    /// </summary>
    private static TownData ReadTownData(TownData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new TownData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.name = source.ReadString(); break;
                case 2: { List<TownSlotData> list = value.slots ?? new List<TownSlotData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadTownSlotData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.slots = list; break; }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new TownData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a TutorialData. The speaking hero reference, titles, dialog list, interface
    /// reference, character data and finish script are written when non-null. The side and
    /// opening-behavior enums and the shallLock flag are written every time.
    /// </summary>
    private static void WriteTutorialData(TutorialData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(TutorialData)) TypeModel.ThrowUnexpectedSubtype(typeof(TutorialData), obj.GetType());
        if (obj.heroSpeaking != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.heroSpeaking, dest); WriteGameDataReference(obj.heroSpeaking, dest); ProtoWriter.EndSubItem(token, dest); }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        switch (obj.side) { case TutorialDisplaySide.None: ProtoWriter.WriteInt32((int)TutorialDisplaySide.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.side); break; }
        if (obj.mainTitle != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.mainTitle, dest); }
        if (obj.subTitle != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.subTitle, dest); }
        if (obj.dialogs != null) foreach (TutorialDialogData item in obj.dialogs) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteTutorialDialogData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.interfaceReference != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.interfaceReference, dest); }
        if (obj.character != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.character, dest); WriteCinematicCharacterData(obj.character, dest); ProtoWriter.EndSubItem(token, dest); }
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        switch (obj.openingBehavior) { case TutorialOpeningBehavior.None: ProtoWriter.WriteInt32((int)TutorialOpeningBehavior.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.openingBehavior); break; }
        // shallLock is always written as a one-byte varint, so false also reaches the reader and
        // replaces a stored true.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.shallLock, dest);
        if (obj.onFinishTutorialScript != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); ProtoWriter.WriteString(obj.onFinishTutorialScript, dest); }
    }

    /// <summary>
    /// Reads a TutorialData by merging into value. The hero reference is read into the existing
    /// reference and cast back to GameDataReference&lt;HeroData&gt;, and dialogs are appended as
    /// new TutorialDialogData entries.
    /// </summary>
    private static TutorialData ReadTutorialData(TutorialData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new TutorialData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.heroSpeaking = (GameDataReference<HeroData>)ReadGameDataReference(value.heroSpeaking, source); ProtoReader.EndSubItem(token, source); break; }
                case 2: value.side = ReadTutorialDisplaySide(value.side, source); break;
                case 3: value.mainTitle = source.ReadString(); break;
                case 4: value.subTitle = source.ReadString(); break;
                case 5: { List<TutorialDialogData> list = value.dialogs ?? new List<TutorialDialogData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadTutorialDialogData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.dialogs = list; break; }
                case 6: value.interfaceReference = source.ReadString(); break;
                case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.character = ReadCinematicCharacterData(value.character, source); ProtoReader.EndSubItem(token, source); break; }
                case 8: value.openingBehavior = ReadTutorialOpeningBehavior(value.openingBehavior, source); break;
                case 9: value.shallLock = source.ReadBoolean(); break;
                case 10: value.onFinishTutorialScript = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new TutorialData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes each LevelData of the XP table as a repeated field-1 entry, in list order.
    /// </summary>
    private static void WriteXpTableData(XpTableData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(XpTableData)) TypeModel.ThrowUnexpectedSubtype(typeof(XpTableData), obj.GetType());
        if (obj.levels != null) foreach (LevelData item in obj.levels) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteLevelData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads the XP table, appending entries in stream order. A round trip into a fresh XpTableData
    /// keeps every level at the index it was written from. Reading into an instance that already
    /// has levels adds the new ones after them: 10 existing plus 10 read gives 20.
    /// </summary>
    private static XpTableData ReadXpTableData(XpTableData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new XpTableData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { List<LevelData> list = value.levels ?? new List<LevelData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadLevelData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.levels = list; break; }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new XpTableData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes every CostData in allCost as a repeated field-1 entry through WriteCostData.
    /// </summary>
    private static void WriteCraftingCostData(CraftingCostData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(CraftingCostData)) TypeModel.ThrowUnexpectedSubtype(typeof(CraftingCostData), obj.GetType());
        if (obj.allCost != null) foreach (CostData item in obj.allCost) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCostData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads allCost, appending each entry as a new CostData in stream order.
    /// </summary>
    private static CraftingCostData ReadCraftingCostData(CraftingCostData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new CraftingCostData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { List<CostData> list = value.allCost ?? new List<CostData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCostData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.allCost = list; break; }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new CraftingCostData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a ResearchGroupData: research items under field 1, the tech group under 2, the groups
    /// to unlock under 3 and lockLevel under 4. The tech group and lockLevel are written every
    /// time, and the two lists only when non-null.
    /// </summary>
    private static void WriteResearchGroupData(ResearchGroupData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ResearchGroupData)) TypeModel.ThrowUnexpectedSubtype(typeof(ResearchGroupData), obj.GetType());
        // Research items go through the general WriteGameData, not WriteResearchItemData.
        // ReadResearchGroupData casts each result of ReadGameData back to ResearchItemData.
        if (obj.researches != null) foreach (ResearchItemData item in obj.researches) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); ProtoWriter.EndSubItem(token, dest); }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        switch (obj.techGroup) { case TechGroup.None: ProtoWriter.WriteInt32((int)TechGroup.None, dest); break; default: ProtoWriter.ThrowEnumException(dest, obj.techGroup); break; }
        if (obj.groupToUnlock != null) foreach (GameDataReference<ResearchGroupData> item in obj.groupToUnlock) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
        // lockLevel is always written as a varint. A lock level of 5 costs two bytes: the header
        // 20, then 05.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.lockLevel, dest);
    }

    /// <summary>
    /// Reads a ResearchGroupData by merging into value. Both lists are appended to, and the tech
    /// group and lockLevel are overwritten whenever they appear.
    /// </summary>
    private static ResearchGroupData ReadResearchGroupData(ResearchGroupData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new ResearchGroupData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { List<ResearchItemData> list = value.researches ?? new List<ResearchItemData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((ResearchItemData)ReadGameData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.researches = list; break; }
                case 2: value.techGroup = ReadTechGroup(value.techGroup, source); break;
                // groupToUnlock holds references to ResearchGroupData objects. Each entry is read
                // with null as the target and appended to the list.
                case 3: { List<GameDataReference<ResearchGroupData>> list = value.groupToUnlock ?? new List<GameDataReference<ResearchGroupData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<ResearchGroupData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.groupToUnlock = list; break; }
                case 4: value.lockLevel = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new ResearchGroupData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a ResearchItemData: five strings, a cost, a research length, the completion script
    /// and the list of tech values, each only when non-null. An item with everything null is
    /// therefore written as an empty message.
    /// </summary>
    private static void WriteResearchItemData(ResearchItemData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ResearchItemData)) TypeModel.ThrowUnexpectedSubtype(typeof(ResearchItemData), obj.GetType());
        if (obj.name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.name, dest); }
        if (obj.description != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.description, dest); }
        if (obj.prefabName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.prefabName, dest); }
        if (obj.previewIconAtlasName != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.previewIconAtlasName, dest); }
        if (obj.previewIconSpriteName != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.previewIconSpriteName, dest); }
        if (obj.cost != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.researchLength != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.researchLength, dest); WriteTimeLength(obj.researchLength, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.OnCompleteScript != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.OnCompleteScript, dest); }
        if (obj.allTechValues != null) foreach (ResearchValueData item in obj.allTechValues) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteResearchValueData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a ResearchItemData, merging the cost and research length into existing objects and
    /// appending tech values to any existing list.
    /// </summary>
    private static ResearchItemData ReadResearchItemData(ResearchItemData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new ResearchItemData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.name = source.ReadString(); break;
                case 2: value.description = source.ReadString(); break;
                case 3: value.prefabName = source.ReadString(); break;
                case 4: value.previewIconAtlasName = source.ReadString(); break;
                case 5: value.previewIconSpriteName = source.ReadString(); break;
                case 6: { SubItemToken token = ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoReader.EndSubItem(token, source); break; }
                case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.researchLength = ReadTimeLength(value.researchLength, source); ProtoReader.EndSubItem(token, source); break; }
                case 8: value.OnCompleteScript = source.ReadString(); break;
                case 9: { List<ResearchValueData> list = value.allTechValues ?? new List<ResearchValueData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadResearchValueData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(9)); value.allTechValues = list; break; }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new ResearchItemData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a RitualData: the reward as a nested field-1 message when non-null, and each
    /// sacrifice as a field-2 message written through the general WriteGameData.
    /// </summary>
    private static void WriteRitualData(RitualData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(RitualData)) TypeModel.ThrowUnexpectedSubtype(typeof(RitualData), obj.GetType());
        if (obj.reward != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.reward, dest); WriteRewardData(obj.reward, dest); ProtoWriter.EndSubItem(token, dest); }
        if (obj.sacrifices != null) foreach (SacrificeData item in obj.sacrifices) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a RitualData. The reward is merged into any existing RewardData, and each sacrifice is
    /// produced by ReadGameData and cast to SacrificeData, which throws if the nested data yields
    /// another type.
    /// </summary>
    private static RitualData ReadRitualData(RitualData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new RitualData(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.reward = ReadRewardData(value.reward, source); ProtoReader.EndSubItem(token, source); break; }
                case 2: { List<SacrificeData> list = value.sacrifices ?? new List<SacrificeData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((SacrificeData)ReadGameData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.sacrifices = list; break; }
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new RitualData(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
