/*
 * Converts game configuration objects to and from the Protocol Buffers wire format with
 * protobuf-net's ProtoReader and ProtoWriter, using one Write and one Read method per data type.
 * Each Write method first rejects any object whose runtime type is not exactly the declared type,
 * then emits fields in ascending field-number order. It skips null references but writes numeric,
 * boolean and some nested fields unconditionally. Nested objects and list items are framed as
 * length-delimited sub-items between StartSubItem and EndSubItem, with the nested type's own Write
 * or Read method running in between. Each Read method loops over field headers until the current
 * message ends, creates its target on the first field, dispatches on the field number, skips
 * unknown numbers, and creates an empty instance if no field arrived, so callers get a non-null
 * object. A Read method handed an existing object fills it in place, so scalars are overwritten
 * and lists are appended to.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads the fields of one GameValues message from the reader's current position and merges
    /// them into value, or into a new instance when value is null. It stops when ReadFieldHeader
    /// reports that the enclosing message or sub-item is finished, so when called for a nested
    /// GameValues it must run between the caller's StartSubItem and EndSubItem. The field numbers
    /// in the switch mirror those that WriteGameValues emits; changing a number on one side alone
    /// would send stored values to the wrong member.
    /// </summary>
    private static global::TheWallData.Data.GameValues ReadGameValues(global::TheWallData.Data.GameValues value, ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the header just read; a header of 0 means there is nothing
        // left in the current message.
        int num;
        // ReadFieldHeader returns a positive field number for each field and 0 at the end of the
        // data or the end of the current length-delimited sub-item, which is how the loop knows
        // where this object's bytes stop. Fields may arrive in any order, because each iteration
        // dispatches only on the number just read.
        while ((num = source.ReadFieldHeader()) > 0) {
            // The instance is created only once a field actually arrives. A caller that passed an
            // existing object keeps it, and all fields read here are merged into it instead of
            // replacing it.
            if (value == null) {
                value = new global::TheWallData.Data.GameValues();
                // Registers the freshly created instance with the reader right away, before any
                // nested sub-item of this object is read, so the reader already knows this object
                // while its children are being deserialized.
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Shared scratch slot for every string field. Reading into it first lets a null result
            // leave the member's current value untouched.
            string text;
            // Remembers which repeated field is being read so that the look-ahead after each list
            // item only consumes headers with that same number.
            int fieldNumber;
            // Numbers with no case fall into default and are skipped, so data carrying extra
            // fields still loads with the fields this method knows.
            switch (num) {
                case 1:
                    // ReadInt32 decodes a varint, matching the Variant wire type WriteGameValues
                    // uses for field 1. For example, the two bytes 0xAC 0x02 decode to 44 + 2 ×
                    // 128 = 300.
                    value.secondForFreeEnergy = source.ReadInt32();
                    break;
                case 2:
                    value.secondForFreePvPEnergy = source.ReadInt32();
                    break;
                case 3:
                    value.initGems = source.ReadInt32();
                    break;
                case 4:
                    value.initCoins = source.ReadInt32();
                    break;
                case 5:
                    value.initMaxCoins = source.ReadInt32();
                    break;
                case 6:
                    value.initMaxEnergy = source.ReadInt32();
                    break;
                case 7:
                    value.initMaxPvPEnergy = source.ReadInt32();
                    break;
                // Field 8 is a repeated message. The same pattern is used for fields 9, 10, 12 and
                // 24: reuse the member's list if it exists, otherwise start a new one, then read
                // consecutive items of the same field number.
                case 8: {
                    List<global::TheWallData.Data.LegionModelData> existing = value.initLegion;
                    // Reusing an existing list means a merge appends rather than replaces. If
                    // value arrives with two legion entries and the stream holds three more, the
                    // result holds five.
                    List<global::TheWallData.Data.LegionModelData> list = existing ?? new List<global::TheWallData.Data.LegionModelData>();
                    // Read after the header has been consumed, so it is 8 here. TryReadFieldHeader
                    // below needs this number to recognize the next item of the same list.
                    fieldNumber = source.FieldNumber;
                    // A do/while is used because the header for the first item has already been
                    // read by the outer loop; the body must run once before any look-ahead.
                    do {
                        // Each list item is a length-delimited sub-item. The token from
                        // StartSubItem must be passed to the matching EndSubItem, which checks
                        // that the item's reader stopped exactly at its declared length.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes ReadBattleUnitModelData build a fresh object for
                        // every item. The cast to LegionModelData throws InvalidCastException if
                        // the nested data produces a different model type.
                        global::TheWallData.Data.LegionModelData item = (global::TheWallData.Data.LegionModelData)ProtobufSerializer.ReadBattleUnitModelData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // An item is added only after EndSubItem succeeds, so an item whose bytes
                        // end at the wrong place never reaches the list.
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // When the member already held a list the items were added in place and the
                    // reference is unchanged, so the assignment is skipped. Only a newly created
                    // list needs storing. If field 8 appears again later, non-adjacent to the
                    // first run, the outer loop returns to this case and appends to the list
                    // stored here.
                    if (existing != list) {
                        value.initLegion = list;
                    }
                    break;
                }
                // Same repeated-message pattern as field 8, filling initBeast. Items come from
                // ReadBattleUnitModelData and are cast to BeastModelData, so a different model
                // type in this field throws.
                case 9: {
                    List<global::TheWallData.Data.BeastModelData> existing = value.initBeast;
                    List<global::TheWallData.Data.BeastModelData> list = existing ?? new List<global::TheWallData.Data.BeastModelData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::TheWallData.Data.BeastModelData item = (global::TheWallData.Data.BeastModelData)ProtobufSerializer.ReadBattleUnitModelData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if (existing != list) {
                        value.initBeast = list;
                    }
                    break;
                }
                // Same pattern for initHero, with each item cast to HeroModelData. Fields 8, 9 and
                // 10 share one nested reader, so the concrete type each returns decides whether
                // its cast succeeds.
                case 10: {
                    List<global::TheWallData.Data.HeroModelData> existing = value.initHero;
                    List<global::TheWallData.Data.HeroModelData> list = existing ?? new List<global::TheWallData.Data.HeroModelData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::TheWallData.Data.HeroModelData item = (global::TheWallData.Data.HeroModelData)ProtobufSerializer.ReadBattleUnitModelData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if (existing != list) {
                        value.initHero = list;
                    }
                    break;
                }
                case 11:
                    // A null result keeps whatever the member held before. The other string fields
                    // in this method follow the same rule, while the other Read methods below
                    // assign strings directly.
                    text = source.ReadString();
                    if (text != null) {
                        value.generateRandomSkillScript = text;
                    }
                    break;
                // Repeated OnlineSaveFrequencyData items. ReadOnlineSaveFrequencyData returns the
                // exact element type, so unlike fields 8 to 10 no cast is needed.
                case 12: {
                    List<global::TheWallData.Data.OnlineSaveFrequencyData> existing = value.allOnlineSaveFrequency;
                    List<global::TheWallData.Data.OnlineSaveFrequencyData> list = existing ?? new List<global::TheWallData.Data.OnlineSaveFrequencyData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::TheWallData.Data.OnlineSaveFrequencyData item = ProtobufSerializer.ReadOnlineSaveFrequencyData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if (existing != list) {
                        value.allOnlineSaveFrequency = list;
                    }
                    break;
                }
                case 13:
                    text = source.ReadString();
                    if (text != null) {
                        value.boatLoadingFailSafeScript = text;
                    }
                    break;
                case 14:
                    text = source.ReadString();
                    if (text != null) {
                        value.boatLoadingFailSafeEndScript = text;
                    }
                    break;
                case 15:
                    text = source.ReadString();
                    if (text != null) {
                        value.factoryLoadFailSafeScript = text;
                    }
                    break;
                case 16:
                    text = source.ReadString();
                    if (text != null) {
                        value.factoryLoadFailSafeEndScript = text;
                    }
                    break;
                case 17:
                    text = source.ReadString();
                    if (text != null) {
                        value.mapLoadFailSafeScript = text;
                    }
                    break;
                case 18:
                    text = source.ReadString();
                    if (text != null) {
                        value.mapLoadFailSafeEndScript = text;
                    }
                    break;
                case 19:
                    text = source.ReadString();
                    if (text != null) {
                        value.townLoadFailSafeScript = text;
                    }
                    break;
                case 20:
                    text = source.ReadString();
                    if (text != null) {
                        value.townLoadFailSafeEndScript = text;
                    }
                    break;
                case 21:
                    text = source.ReadString();
                    if (text != null) {
                        value.playerSaveFailSafeScript = text;
                    }
                    break;
                case 22:
                    text = source.ReadString();
                    if (text != null) {
                        value.playerSaveFailSafeEndScript = text;
                    }
                    break;
                case 23:
                    text = source.ReadString();
                    if (text != null) {
                        value.startSessionScript = text;
                    }
                    break;
                // Repeated InAppBundleData entries, read with the same append-or-create list
                // handling as the other repeated fields of this method.
                case 24: {
                    List<global::GameScripts.InAppBundleData> existing = value.allInAppBundle;
                    List<global::GameScripts.InAppBundleData> list = existing ?? new List<global::GameScripts.InAppBundleData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::GameScripts.InAppBundleData item = ProtobufSerializer.ReadInAppBundleData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if (existing != list) {
                        value.allInAppBundle = list;
                    }
                    break;
                }
                case 25:
                    // ReadBoolean decodes the Variant value that the writer emits for booleans,
                    // where 1 becomes true and 0 becomes false.
                    value.canUseFacebookInvitableApi = source.ReadBoolean();
                    break;
                case 26:
                    // ReadSingle reads the four little-endian bytes of a Fixed32 field as a float,
                    // matching the Fixed32 header that WriteGameValues writes for field 26.
                    value.postScoreTimeBuffer = source.ReadSingle();
                    break;
                case 27:
                    text = source.ReadString();
                    if (text != null) {
                        value.costToRetryScript = text;
                    }
                    break;
                case 28:
                    text = source.ReadString();
                    if (text != null) {
                        value.explorationCostScript = text;
                    }
                    break;
                case 29:
                    text = source.ReadString();
                    if (text != null) {
                        value.instantShipCostScript = text;
                    }
                    break;
                case 30:
                    // Plain varint integer. Field numbers from 16 up need two header bytes; for
                    // field 30 with Variant the tag is 30 × 8 + 0 = 240, which is larger than 127.
                    value.maxEntryToDisplayInChat = source.ReadInt32();
                    break;
                case 31:
                    value.notificationRefreshDelay = source.ReadInt32();
                    break;
                case 32:
                    value.legionDamageDamper = source.ReadSingle();
                    break;
                case 33:
                    value.legionAttackDamper = source.ReadSingle();
                    break;
                case 34:
                    value.ultimateReceiveDamageFactor = source.ReadSingle();
                    break;
                case 35:
                    value.ultimateInflictDamageFactor = source.ReadSingle();
                    break;
                case 36:
                    value.ultimateLegionDampFactor = source.ReadSingle();
                    break;
                case 37:
                    value.ultimatePvPFactor = source.ReadSingle();
                    break;
                case 38:
                    value.ultimateAutoRefillFactor = source.ReadSingle();
                    break;
                case 39:
                    value.battleGoldRatio = source.ReadSingle();
                    break;
                case 40:
                    value.battleXpRatio = source.ReadSingle();
                    break;
                case 41:
                    value.fuseXpRatio = source.ReadSingle();
                    break;
                case 42:
                    value.timeBetweenPatchCheck = source.ReadSingle();
                    break;
                // Field 43 holds a single nested FloatInterval rather than a list. The current
                // member value is passed into ReadFloatInterval so that it can merge into it.
                case 43: {
                    global::TheWallData.Data.FloatInterval current = value.ultimateRandomFactor;
                    // Unlike the list cases, there is no look-ahead here; a second field 43 later
                    // in the stream re-enters this case and merges into the result of the first.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.FloatInterval floatInterval = ProtobufSerializer.ReadFloatInterval(current, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The result of ReadFloatInterval is stored back unconditionally, because the
                    // reader may return a new object, or a copy if FloatInterval is a value type.
                    value.ultimateRandomFactor = floatInterval;
                    break;
                }
                case 44:
                    value.fuseGoldCostRatio = source.ReadSingle();
                    break;
                case 45:
                    value.identityRetrieverUpdateDelay = source.ReadSingle();
                    break;
                case 46:
                    value.identityRetrieverDeleteDelay = source.ReadSingle();
                    break;
                case 47:
                    value.identityRetrieverMaxEntry = source.ReadInt32();
                    break;
                case 48:
                    text = source.ReadString();
                    if (text != null) {
                        value.computeFuseGainScript = text;
                    }
                    break;
                case 49:
                    value.confirmationTimeForGems = source.ReadSingle();
                    break;
                case 50:
                    value.maxInterstitialByDay = source.ReadInt32();
                    break;
                case 51:
                    value.minDelayBetweenInterstitial = source.ReadSingle();
                    break;
                case 52:
                    value.playTimeBeforeFirstInterstitial = source.ReadInt32();
                    break;
                case 53:
                    text = source.ReadString();
                    if (text != null) {
                        value.isAdvertisingForUserScript = text;
                    }
                    break;
                case 54:
                    value.isAdvertisingEnable = source.ReadBoolean();
                    break;
                case 55:
                    value.maxRewardedVideoByDay = source.ReadInt32();
                    break;
                case 56:
                    value.minDelayBetweenRewardedVideo = source.ReadSingle();
                    break;
                case 57:
                    value.playTimeBeforeFirstRewardedVideo = source.ReadInt32();
                    break;
                case 58:
                    value.isRewardedVideoEnable = source.ReadBoolean();
                    break;
                case 59:
                    text = source.ReadString();
                    if (text != null) {
                        value.endSessionScript = text;
                    }
                    break;
                case 60:
                    value.quickBuildUnlockLevel = source.ReadInt32();
                    break;
                case 61:
                    value.fixTimeSwitch = source.ReadBoolean();
                    break;
                case 62:
                    value.resetOnlySensitiveTimerIfClockChanged = source.ReadBoolean();
                    break;
                case 63:
                    value.resetNoneSensitiveTimerIfClockChanged = source.ReadBoolean();
                    break;
                case 64:
                    text = source.ReadString();
                    if (text != null) {
                        value.unbiasedNowScript = text;
                    }
                    break;
                // Unknown field numbers are discarded by SkipField, which uses the wire type from
                // the header to skip exactly one value or sub-item.
                default:
                    source.SkipField();
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item.
        // Creating the instance here ensures a non-null return even for empty input.
        if (value == null) {
            value = new global::TheWallData.Data.GameValues();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes every GameValues in groupValue as repeated field 1; the GameValuesSet itself has no
    /// other field in this method. A null groupValue produces no bytes, and ReadGameValuesSet then
    /// returns an empty set whose groupValue it leaves untouched.
    /// </summary>
    private static void WriteGameValuesSet(global::TheWallData.Data.GameValuesSet value, ProtoBuf.ProtoWriter source)
    {
        // Only the exact GameValuesSet type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype instead of being written as a base object.
        if (value.GetType() != typeof(global::TheWallData.Data.GameValuesSet)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GameValuesSet), value.GetType());
        }
        // A null list is skipped entirely, while an empty list also writes nothing. A reader
        // cannot tell the two apart, since neither leaves a field 1 in the stream.
        if (value.groupValue != null) {
            // Enumerating the List directly uses its struct enumerator, and the try/finally below
            // disposes it even if a nested write throws.
            List<global::TheWallData.Data.GameValues>.Enumerator enumerator = value.groupValue.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    global::TheWallData.Data.GameValues current = enumerator.Current;
                    // Each item is written as field 1 with the String wire type, meaning
                    // length-delimited. The tag byte is 1 × 8 + 2 = 10.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source);
                    // The item is passed to StartSubItem so the writer can track which object is
                    // being written while the nested payload is produced.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, source);
                    // Items go through WriteGameData rather than WriteGameValues. The read side
                    // mirrors this with ReadGameData, so the two must stay paired.
                    ProtobufSerializer.WriteGameData(current, source);
                    ProtoBuf.ProtoWriter.EndSubItem(token, source);
                }
            } finally {
                // Disposing the enumerator in finally mirrors what foreach would do.
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Reads a GameValuesSet, collecting each field 1 sub-item into groupValue and discarding any
    /// other field. It uses the same merge rule as ReadGameValues: an existing object and an
    /// existing list are kept and added to.
    /// </summary>
    private static global::TheWallData.Data.GameValuesSet ReadGameValuesSet(global::TheWallData.Data.GameValuesSet value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Any field other than 1 still causes the set to be created before the field is
            // skipped, so a message made only of unknown fields yields a non-null, empty set.
            if (num != 1) {
                if (value == null) {
                    value = new global::TheWallData.Data.GameValuesSet();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Discards the payload of the unknown field based on its wire type.
                source.SkipField();
            } else {
                if (value == null) {
                    value = new global::TheWallData.Data.GameValuesSet();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // The existing list is kept in its own variable so that, after reading, the method
                // can tell whether a new list was made.
                List<global::TheWallData.Data.GameValues> existing = value.groupValue;
                List<global::TheWallData.Data.GameValues> list = existing;
                if (list == null) {
                    list = new List<global::TheWallData.Data.GameValues>();
                }
                // Captured as 1, since only field 1 reaches this branch, and used in the
                // look-ahead so consecutive field 1 items are consumed in one pass.
                int fieldNumber = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each item is produced by ReadGameData with null, so every element is a new
                    // object. The cast throws InvalidCastException if the nested data is not a
                    // GameValues.
                    global::TheWallData.Data.GameValues item = (global::TheWallData.Data.GameValues)ProtobufSerializer.ReadGameData(null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                } while (source.TryReadFieldHeader(fieldNumber));
                // Turns an unchanged reference into null so that the assignment below runs only
                // for a newly created list. This matches the existing != list test used in
                // ReadGameValues.
                list = ((existing == list) ? null : list);
                if (list != null) {
                    value.groupValue = list;
                }
            }
        }
        // Handles an input with no fields, such as a zero-length sub-item, by still returning an
        // empty set.
        if (value == null) {
            value = new global::TheWallData.Data.GameValuesSet();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes no field for a GemPackData: after the exact-type check the message body stays empty,
    /// so only the enclosing header and length appear in the stream.
    /// </summary>
    private static void WriteGemPackData(global::TheWallData.Data.GemPackData value, ProtoBuf.ProtoWriter source)
    {
        // Rejects subclasses of GemPackData through ThrowUnexpectedSubtype.
        if (value.GetType() != typeof(global::TheWallData.Data.GemPackData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GemPackData), value.GetType());
        }
    }

    /// <summary>
    /// Reads a GemPackData by consuming every field through SkipField. The returned object carries
    /// only what its constructor sets, or the state of the object passed in.
    /// </summary>
    private static global::TheWallData.Data.GemPackData ReadGemPackData(global::TheWallData.Data.GemPackData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // The instance is still created on the first field, so even a message made only of
            // skipped fields yields a registered object.
            if (value == null) {
                value = new global::TheWallData.Data.GemPackData();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Every field number goes to SkipField, since this method has no member mapping.
            source.SkipField();
        }
        // Covers the zero-field case, which is what WriteGemPackData produces, so the pair
        // round-trips to a non-null empty object.
        if (value == null) {
            value = new global::TheWallData.Data.GemPackData();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes an ArmorData: two optional strings, an optional list and two optional nested
    /// references, followed by two floats that are written for every object.
    /// </summary>
    private static void WriteArmorData(global::TheWallData.Data.ArmorData obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact ArmorData type is allowed, because the fields written below are fixed for
        // this type; a subclass throws.
        if (obj.GetType() != typeof(global::TheWallData.Data.ArmorData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.ArmorData), obj.GetType());
        // Field 1 is skipped when null. The reader then leaves spineTextureName as the constructor
        // or caller set it, so null and unset look the same after a round trip.
        if (obj.spineTextureName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.spineTextureName, dest); }
        // Each list element becomes its own field 2 entry rather than a packed block. The reader
        // collects consecutive entries through TryReadFieldHeader(2), and a non-adjacent field 2
        // later appends to the same list.
        if (obj.switchables != null) foreach (global::Framework.Data.SpineSwitchableData item in obj.switchables) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteSpineSwitchableData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // BattleDefinition is framed as a sub-item so its unknown-length payload can be skipped or
        // delimited by the reader.
        if (obj.BattleDefinition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.BattleDefinition, dest); WriteBattleDefinitionData(obj.BattleDefinition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // craftingCost goes through the generic WriteGameDataReference; ReadArmorData casts the
        // result back to GameDataReference of CraftingCostData.
        if (obj.craftingCost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.craftingCost, dest); WriteGameDataReference(obj.craftingCost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.name != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
        // Floats use the Fixed32 wire type and are written even when zero. Field 6 has the tag 6 ×
        // 8 + 5 = 53, so each float costs exactly 5 bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.actionModifier, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.hpModifier, dest);
    }

    /// <summary>
    /// Reads an ArmorData field by field. Nested references and BattleDefinition are merged into
    /// the current member values, while list fields are extended.
    /// </summary>
    private static global::TheWallData.Data.ArmorData ReadArmorData(global::TheWallData.Data.ArmorData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Lazy creation and registration, as in the other Read methods, so an object exists
            // before any nested sub-item is read.
            if (value == null) { value = new global::TheWallData.Data.ArmorData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // Strings are assigned directly here, so a null from ReadString replaces any
                // earlier value, unlike the null-guarded strings in ReadGameValues.
                case 1: value.spineTextureName = source.ReadString(); break;
                // Repeated field 2: the existing list or a new one collects items until the next
                // header is not 2. The list is always stored back, which is harmless when it is
                // the same reference.
                case 2: { List<global::Framework.Data.SpineSwitchableData> list = value.switchables ?? new List<global::Framework.Data.SpineSwitchableData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadSpineSwitchableData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.switchables = list; break; }
                // The current BattleDefinition is handed to ReadBattleDefinitionData so a second
                // field 3 merges into the first rather than replacing it.
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.BattleDefinition = ReadBattleDefinitionData(value.BattleDefinition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // ReadGameDataReference returns a general reference; the cast to GameDataReference
                // of CraftingCostData throws if a different reference type is produced.
                case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.craftingCost = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData>)ReadGameDataReference(value.craftingCost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 5: value.name = source.ReadString(); break;
                case 6: value.actionModifier = source.ReadSingle(); break;
                case 7: value.hpModifier = source.ReadSingle(); break;
                default: source.SkipField(); break;
            }
        }
        // Zero-field input still returns an empty ArmorData.
        if (value == null) { value = new global::TheWallData.Data.ArmorData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes an ArmyUnitData as three optional nested definitions followed by three optional
    /// reference lists, each list item as its own length-delimited entry.
    /// </summary>
    private static void WriteArmyUnitData(global::TheWallData.Data.ArmyUnitData obj, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type guard; derived unit types throw rather than being written with this field
        // layout.
        if (obj.GetType() != typeof(global::TheWallData.Data.ArmyUnitData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.ArmyUnitData), obj.GetType());
        // definition is written through WriteBasicDefinitionData, and the reader casts the result
        // to ArmyUnitDefinitionData, so the stored object must be that type for a round trip.
        if (obj.definition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.definition, dest); WriteBasicDefinitionData(obj.definition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.battleDefinition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.battleDefinition, dest); WriteBattleDefinitionData(obj.battleDefinition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.soundDefinition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.soundDefinition, dest); WriteSoundDefinitionData(obj.soundDefinition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // skills and deathSkills (field 5) share the same element type but use separate field
        // numbers, which is what keeps them apart when read back.
        if (obj.skills != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.skills) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.deathSkills != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.deathSkills) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // compatibleArmor holds references to ArmorData entries; only the reference payload is
        // written, not the armor itself.
        if (obj.compatibleArmor != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData> item in obj.compatibleArmor) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads an ArmyUnitData, merging nested definitions into the existing members and appending
    /// reference lists.
    /// </summary>
    private static global::TheWallData.Data.ArmyUnitData ReadArmyUnitData(global::TheWallData.Data.ArmyUnitData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.ArmyUnitData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // ReadBasicDefinitionData receives the current definition for merging; its result
                // must be an ArmyUnitDefinitionData or the cast throws.
                case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.definition = (global::TheWallData.Data.ArmyUnitDefinitionData)ReadBasicDefinitionData(value.definition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.battleDefinition = ReadBattleDefinitionData(value.battleDefinition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.soundDefinition = ReadSoundDefinitionData(value.soundDefinition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // Each element is read with null, so list entries are new references, then cast to
                // GameDataReference of SkillData.
                case 4: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.skills ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(4)); value.skills = list; break; }
                case 5: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.deathSkills ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.deathSkills = list; break; }
                case 6: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> list = value.compatibleArmor ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(6)); value.compatibleArmor = list; break; }
                default: source.SkipField(); break;
            }
        }
        // Returns an empty ArmyUnitData when the message had no fields.
        if (value == null) { value = new global::TheWallData.Data.ArmyUnitData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BattleArenaData. The three vector fields and the camera field of view are written
    /// for every object, while lists, strings and the music reference depend on being non-null.
    /// </summary>
    private static void WriteBattleArenaData(global::TheWallData.Data.BattleArenaData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BattleArenaData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleArenaData), obj.GetType());
        // firstGroundObjects (field 1) and backgroundObjects (field 2) use the same element writer
        // and are distinguished only by field number.
        if (obj.firstGroundObjects != null) foreach (global::TheWallData.Data.WorldObjectData item in obj.firstGroundObjects) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteWorldObjectData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.backgroundObjects != null) foreach (global::TheWallData.Data.WorldObjectData item in obj.backgroundObjects) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteWorldObjectData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // offSet is written with null as the StartSubItem instance, so the writer has no object to
        // track for this sub-item; the vector payload itself comes from WriteVector3Data.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.offSet, dest); ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        if (obj.arenaTitle != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.arenaTitle, dest); }
        if (obj.arenaSubTitle != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.arenaSubTitle, dest); }
        if (obj.stageMusic != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.stageMusic, dest); WriteGameDataReference(obj.stageMusic, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // cameraIntroPosition and cameraIntroAngle (field 8) follow the same unconditional
        // Vector3Data sub-item pattern as offSet.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.cameraIntroPosition, dest); ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.cameraIntroAngle, dest); ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
        // Single float, Fixed32. Field 9 fits a one-byte tag: 9 × 8 + 5 = 77.
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.cameraIntroFOV, dest);
        // Field 10 is the last one; each AdditionalPackageData reference becomes its own
        // length-delimited entry.
        if (obj.requiredAdditionnalData != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> item in obj.requiredAdditionnalData) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a BattleArenaData. Vector fields are read by passing the current value in and storing
    /// the returned one, and lists are appended to.
    /// </summary>
    private static global::TheWallData.Data.BattleArenaData ReadBattleArenaData(global::TheWallData.Data.BattleArenaData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BattleArenaData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // Consecutive field 1 entries are read in one pass. For the sequence 1, 1, 2, 1
                // this case runs twice and firstGroundObjects ends with three items.
                case 1: { List<global::TheWallData.Data.WorldObjectData> list = value.firstGroundObjects ?? new List<global::TheWallData.Data.WorldObjectData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadWorldObjectData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.firstGroundObjects = list; break; }
                case 2: { List<global::TheWallData.Data.WorldObjectData> list = value.backgroundObjects ?? new List<global::TheWallData.Data.WorldObjectData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadWorldObjectData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.backgroundObjects = list; break; }
                // The result of ReadVector3Data is assigned back because the reader may return a
                // different instance or value.
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.offSet = ReadVector3Data(value.offSet, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 4: value.arenaTitle = source.ReadString(); break;
                case 5: value.arenaSubTitle = source.ReadString(); break;
                // Casts the general reference to GameDataReference of SoundData; a mismatched
                // reference type throws.
                case 6: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.stageMusic = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)ReadGameDataReference(value.stageMusic, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 7: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cameraIntroPosition = ReadVector3Data(value.cameraIntroPosition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 8: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cameraIntroAngle = ReadVector3Data(value.cameraIntroAngle, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 9: value.cameraIntroFOV = source.ReadSingle(); break;
                case 10: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> list = value.requiredAdditionnalData ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(10)); value.requiredAdditionnalData = list; break; }
                default: source.SkipField(); break;
            }
        }
        // An arena with no fields in the stream comes back as an empty object.
        if (value == null) { value = new global::TheWallData.Data.BattleArenaData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BattleIAData as five floats, one nested FloatInterval and a final float, with no
    /// conditional fields, so every object produces the same seven fields.
    /// </summary>
    private static void WriteBattleIAData(global::TheWallData.Data.BattleIAData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BattleIAData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleIAData), obj.GetType());
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.offensive, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.defensive, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.buff, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.debuff, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.recovery, dest);
        // skillInterval is a sub-item with a null instance passed to StartSubItem, the same as the
        // other FloatInterval writes in this class.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.skillInterval, dest); ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
        // accurracy is written under field 7 and read back under the same number; the spelling of
        // the member does not affect the wire data.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.accurracy, dest);
    }

    /// <summary>
    /// Reads a BattleIAData; each float case overwrites the member, and field 6 merges into the
    /// current skillInterval.
    /// </summary>
    private static global::TheWallData.Data.BattleIAData ReadBattleIAData(global::TheWallData.Data.BattleIAData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BattleIAData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.offensive = source.ReadSingle(); break;
                case 2: value.defensive = source.ReadSingle(); break;
                case 3: value.buff = source.ReadSingle(); break;
                case 4: value.debuff = source.ReadSingle(); break;
                case 5: value.recovery = source.ReadSingle(); break;
                // The token is taken before the nested read and closed after it, so
                // ReadFloatInterval sees only the bytes of this sub-item.
                case 6: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.skillInterval = ReadFloatInterval(value.skillInterval, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 7: value.accurracy = source.ReadSingle(); break;
                default: source.SkipField(); break;
            }
        }
        // No fields means every member keeps its constructor value.
        if (value == null) { value = new global::TheWallData.Data.BattleIAData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BattleItemData: five optional strings and an optional cost, plus maxQuantity and
    /// visibleToPlayer written unconditionally as varints.
    /// </summary>
    private static void WriteBattleItemData(global::TheWallData.Data.BattleItemData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BattleItemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleItemData), obj.GetType());
        if (obj.name != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
        if (obj.iconTextureName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.iconTextureName, dest); }
        // cost goes through the general WriteGameData; ReadBattleItemData expects a
        // CraftingCostData back from ReadGameData.
        if (obj.cost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.cost, dest); WriteGameData(obj.cost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.actionScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.actionScript, dest); }
        if (obj.prefabName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.prefabName, dest); }
        // maxQuantity is a varint, so small counts take one byte. A negative value would be
        // sign-extended to ten bytes under standard int32 varint encoding.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxQuantity, dest);
        if (obj.description != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.description, dest); }
        // A boolean is written as a one-byte varint, 0 or 1, after the header 8 × 8 + 0 = 64.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.visibleToPlayer, dest);
    }

    /// <summary>
    /// Reads a BattleItemData, overwriting strings and numbers and merging the cost object.
    /// </summary>
    private static global::TheWallData.Data.BattleItemData ReadBattleItemData(global::TheWallData.Data.BattleItemData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BattleItemData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.name = source.ReadString(); break;
                case 2: value.iconTextureName = source.ReadString(); break;
                // The current cost is passed in for merging; the cast to CraftingCostData throws
                // if ReadGameData produces another type.
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cost = (global::TheWallData.Data.CraftingCostData)ReadGameData(value.cost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 4: value.actionScript = source.ReadString(); break;
                case 5: value.prefabName = source.ReadString(); break;
                case 6: value.maxQuantity = source.ReadInt32(); break;
                case 7: value.description = source.ReadString(); break;
                case 8: value.visibleToPlayer = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        // An empty message still returns a BattleItemData.
        if (value == null) { value = new global::TheWallData.Data.BattleItemData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BattleSequenceData: name, a list of waves, cost, reward, an identifier string and a
    /// story reference. Every field is conditional on a non-null member.
    /// </summary>
    private static void WriteBattleSequenceData(global::TheWallData.Data.BattleSequenceData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BattleSequenceData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleSequenceData), obj.GetType());
        if (obj.battleName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.battleName, dest); }
        // Each wave is a separate field 2 entry written through WriteBattleWaveData, keeping list
        // order in the stream.
        if (obj.battleWaves != null) foreach (global::TheWallData.Data.BattleWaveData item in obj.battleWaves) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteBattleWaveData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.cost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.reward != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, dest); WriteLootData(obj.reward, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // ObjectId is a plain string field 5; an empty string is still written, only null is
        // skipped.
        if (obj.ObjectId != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.ObjectId, dest); }
        if (obj.storyData != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a BattleSequenceData, appending waves and merging cost, reward and storyData into the
    /// existing members.
    /// </summary>
    private static global::TheWallData.Data.BattleSequenceData ReadBattleSequenceData(global::TheWallData.Data.BattleSequenceData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BattleSequenceData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.battleName = source.ReadString(); break;
                // Waves are read with null so each becomes a new object, added in stream order.
                case 2: { List<global::TheWallData.Data.BattleWaveData> list = value.battleWaves ?? new List<global::TheWallData.Data.BattleWaveData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadBattleWaveData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.battleWaves = list; break; }
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.reward = ReadLootData(value.reward, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 5: value.ObjectId = source.ReadString(); break;
                case 6: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.storyData = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(value.storyData, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                default: source.SkipField(); break;
            }
        }
        // Covers zero-field input by returning an empty sequence.
        if (value == null) { value = new global::TheWallData.Data.BattleSequenceData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BattleSupportData: two optional nested definitions and an optional list of skill
    /// references.
    /// </summary>
    private static void WriteBattleSupportData(global::TheWallData.Data.BattleSupportData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BattleSupportData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleSupportData), obj.GetType());
        if (obj.definition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.definition, dest); WriteBasicDefinitionData(obj.definition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.battleDefinition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.battleDefinition, dest); WriteBattleDefinitionData(obj.battleDefinition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // The member is named skill but holds a list, so each reference becomes a separate field 3
        // entry.
        if (obj.skill != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.skill) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a BattleSupportData with the same definition cast as ReadArmyUnitData.
    /// </summary>
    private static global::TheWallData.Data.BattleSupportData ReadBattleSupportData(global::TheWallData.Data.BattleSupportData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BattleSupportData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // The definition must come back as ArmyUnitDefinitionData; the cast throws
                // otherwise.
                case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.definition = (global::TheWallData.Data.ArmyUnitDefinitionData)ReadBasicDefinitionData(value.definition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.battleDefinition = ReadBattleDefinitionData(value.battleDefinition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 3: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.skill ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(3)); value.skill = list; break; }
                default: source.SkipField(); break;
            }
        }
        // Returns an empty BattleSupportData if no fields were present.
        if (value == null) { value = new global::TheWallData.Data.BattleSupportData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BeastData with sixteen fields. Most are optional nested objects or reference lists;
    /// the two FloatInterval fields 14 and 15 are written for every object.
    /// </summary>
    private static void WriteBeastData(global::TheWallData.Data.BeastData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BeastData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BeastData), obj.GetType());
        if (obj.definition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.definition, dest); WriteBasicDefinitionData(obj.definition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.obtainCondition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.obtainCondition, dest); WriteObtainConditionData(obj.obtainCondition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // battleDefinition is field 3 here, while in ArmyUnitData it is field 2; field numbers are
        // per type and must only agree with this type's reader.
        if (obj.battleDefinition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.battleDefinition, dest); WriteBattleDefinitionData(obj.battleDefinition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.soundDefinition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.soundDefinition, dest); WriteSoundDefinitionData(obj.soundDefinition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // Fields 5 to 8 are four skill-reference lists of the same element type, kept apart only
        // by their field numbers.
        if (obj.skills != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.skills) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.deathSkills != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.deathSkills) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.defensiveSkills != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.defensiveSkills) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.battleSkills != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> item in obj.battleSkills) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // extraArmyUnits references ArmyUnitData entries by reference only, not by embedding them.
        if (obj.extraArmyUnits != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData> item in obj.extraArmyUnits) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.defaultArmor != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.defaultArmor, dest); WriteGameDataReference(obj.defaultArmor, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // Field 11 is the first field here whose tag still fits one byte with String: 11 × 8 + 2 =
        // 90; from field 16 on the tag needs two bytes.
        if (obj.compatibleArmor != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData> item in obj.compatibleArmor) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.usageCost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.usageCost, dest); WriteCostData(obj.usageCost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.evos != null) foreach (global::TheWallData.Data.EvolutionData item in obj.evos) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteEvolutionData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // rentabilityInterval and buildTimeInterval (field 15) are framed with a null instance,
        // like the other FloatInterval sub-items.
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.rentabilityInterval, dest); ProtoBuf.ProtoWriter.EndSubItem(token14, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.buildTimeInterval, dest); ProtoBuf.ProtoWriter.EndSubItem(token15, dest);
        // Field 16 header is 16 × 8 + 2 = 130, so each passive skill entry starts with a two-byte
        // tag.
        if (obj.passiveSkills != null) foreach (global::GameScripts.PassiveSkillData item in obj.passiveSkills) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WritePassiveSkillData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a BeastData, casting the definition to BeastDefinitionData and appending to each of
    /// its seven list fields.
    /// </summary>
    private static global::TheWallData.Data.BeastData ReadBeastData(global::TheWallData.Data.BeastData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BeastData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // Unlike the unit and support readers, the definition here must be a
                // BeastDefinitionData, otherwise the cast throws.
                case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.definition = (global::TheWallData.Data.BeastDefinitionData)ReadBasicDefinitionData(value.definition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.obtainCondition = ReadObtainConditionData(value.obtainCondition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.battleDefinition = ReadBattleDefinitionData(value.battleDefinition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.soundDefinition = ReadSoundDefinitionData(value.soundDefinition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // Each skill list reads its own consecutive run through TryReadFieldHeader with
                // its own field number (5 to 8), so the runs for the lists cannot merge into each
                // other.
                case 5: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.skills ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.skills = list; break; }
                case 6: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.deathSkills ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(6)); value.deathSkills = list; break; }
                case 7: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.defensiveSkills ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(7)); value.defensiveSkills = list; break; }
                case 8: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> list = value.battleSkills ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.battleSkills = list; break; }
                // ArmyUnitData references are cast from the general reference type; a mismatch
                // throws InvalidCastException.
                case 9: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>> list = value.extraArmyUnits ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(9)); value.extraArmyUnits = list; break; }
                // defaultArmor is a single reference, merged into the current one instead of
                // appended.
                case 10: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.defaultArmor = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)ReadGameDataReference(value.defaultArmor, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 11: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> list = value.compatibleArmor ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(11)); value.compatibleArmor = list; break; }
                case 12: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.usageCost = ReadCostData(value.usageCost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // Evolution entries are full nested objects read with null, so each entry is a new
                // object.
                case 13: { List<global::TheWallData.Data.EvolutionData> list = value.evos ?? new List<global::TheWallData.Data.EvolutionData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadEvolutionData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(13)); value.evos = list; break; }
                case 14: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.rentabilityInterval = ReadFloatInterval(value.rentabilityInterval, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 15: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.buildTimeInterval = ReadFloatInterval(value.buildTimeInterval, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // Passive skills are nested objects read through ReadPassiveSkillData, collected
                // until a header other than 16 appears.
                case 16: { List<global::GameScripts.PassiveSkillData> list = value.passiveSkills ?? new List<global::GameScripts.PassiveSkillData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadPassiveSkillData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(16)); value.passiveSkills = list; break; }
                default: source.SkipField(); break;
            }
        }
        // An empty message still produces a BeastData.
        if (value == null) { value = new global::TheWallData.Data.BeastData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a BuildingData: many optional strings, a preview offset and two space floats, price
    /// and attribute lists, references, and an unconditional flag and minimum level.
    /// </summary>
    private static void WriteBuildingData(global::TheWallData.Data.BuildingData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.BuildingData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BuildingData), obj.GetType());
        if (obj.prefabName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.prefabName, dest); }
        if (obj.previewPrefabName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.previewPrefabName, dest); }
        // previewOffset is written even when it holds default values, through a null-instance
        // sub-item.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.previewOffset, dest); ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        if (obj.name != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
        if (obj.functionDescription != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.functionDescription, dest); }
        if (obj.longDescription != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.longDescription, dest); }
        if (obj.buildingInterface != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.buildingInterface, dest); }
        // rightSpace and leftSpace (field 9) are fixed four-byte floats written every time.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.rightSpace, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.leftSpace, dest);
        // Each price entry is a nested CostData written in list order under field 10.
        if (obj.prices != null) foreach (global::TheWallData.Data.CostData item in obj.prices) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteCostData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.OnBuildCompleteScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.OnBuildCompleteScript, dest); }
        // levelAttribute entries are written in list order; the reader appends them in that same
        // order.
        if (obj.levelAttribute != null) foreach (global::TheWallData.Data.BuildingAttribute item in obj.levelAttribute) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteBuildingAttribute(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.citizenToUnlock != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.citizenToUnlock, dest); WriteGameDataReference(obj.citizenToUnlock, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.readyToCollectInterface != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.readyToCollectInterface, dest); }
        if (obj.notificationButton != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.notificationButton, dest); }
        if (obj.actionBarTitle != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.actionBarTitle, dest); }
        if (obj.customColor != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.customColor, dest); }
        if (obj.OnOpenEvoInterface != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.OnOpenEvoInterface, dest); }
        // isComingSoon is a varint boolean, written as 0 or 1 for every building.
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.isComingSoon, dest);
        // minLevel is a varint int. Field 20 with Variant has the tag 160, which takes two bytes
        // before the value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.minLevel, dest);
        if (obj.storyData != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a BuildingData, overwriting strings and numbers, merging nested references and
    /// appending to prices and levelAttribute.
    /// </summary>
    private static global::TheWallData.Data.BuildingData ReadBuildingData(global::TheWallData.Data.BuildingData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.BuildingData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.prefabName = source.ReadString(); break;
                case 2: value.previewPrefabName = source.ReadString(); break;
                // previewOffset is passed in and reassigned, as with the other Vector3Data fields.
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.previewOffset = ReadVector3Data(value.previewOffset, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 4: value.name = source.ReadString(); break;
                case 5: value.functionDescription = source.ReadString(); break;
                case 6: value.longDescription = source.ReadString(); break;
                case 7: value.buildingInterface = source.ReadString(); break;
                case 8: value.rightSpace = source.ReadSingle(); break;
                case 9: value.leftSpace = source.ReadSingle(); break;
                // Price entries are read as new CostData objects and added after any already in
                // the list.
                case 10: { List<global::TheWallData.Data.CostData> list = value.prices ?? new List<global::TheWallData.Data.CostData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadCostData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(10)); value.prices = list; break; }
                case 11: value.OnBuildCompleteScript = source.ReadString(); break;
                // Attributes are read with null so each entry is a new BuildingAttribute.
                case 12: { List<global::TheWallData.Data.BuildingAttribute> list = value.levelAttribute ?? new List<global::TheWallData.Data.BuildingAttribute>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadBuildingAttribute(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(12)); value.levelAttribute = list; break; }
                case 13: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.citizenToUnlock = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData>)ReadGameDataReference(value.citizenToUnlock, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 14: value.readyToCollectInterface = source.ReadString(); break;
                case 15: value.notificationButton = source.ReadString(); break;
                case 16: value.actionBarTitle = source.ReadString(); break;
                case 17: value.customColor = source.ReadString(); break;
                case 18: value.OnOpenEvoInterface = source.ReadString(); break;
                case 19: value.isComingSoon = source.ReadBoolean(); break;
                // A missing field 20 leaves minLevel as it was, because only fields present in the
                // stream are assigned.
                case 20: value.minLevel = source.ReadInt32(); break;
                case 21: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.storyData = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(value.storyData, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                default: source.SkipField(); break;
            }
        }
        // Zero fields produce an empty BuildingData.
        if (value == null) { value = new global::TheWallData.Data.BuildingData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a CitizenData as three optional sub-items: visual data, a basic definition and a
    /// story reference.
    /// </summary>
    private static void WriteCitizenData(global::TheWallData.Data.CitizenData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.CitizenData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CitizenData), obj.GetType());
        if (obj.visualData != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.visualData, dest); WriteVisualDefinitionData(obj.visualData, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // The definition is written as a basic definition; ReadCitizenData stores it without
        // narrowing to a more specific type.
        if (obj.definition != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.definition, dest); WriteBasicDefinitionData(obj.definition, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.storyData != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a CitizenData, merging each of its three sub-items into the current members.
    /// </summary>
    private static global::TheWallData.Data.CitizenData ReadCitizenData(global::TheWallData.Data.CitizenData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.CitizenData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.visualData = ReadVisualDefinitionData(value.visualData, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // No cast here, unlike the unit, support and beast readers, so any definition type
                // returned by ReadBasicDefinitionData is accepted.
                case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.definition = ReadBasicDefinitionData(value.definition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.storyData = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(value.storyData, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                default: source.SkipField(); break;
            }
        }
        // An empty message returns a CitizenData with constructor values.
        if (value == null) { value = new global::TheWallData.Data.CitizenData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a CityData with eighteen fields, including an enum written as a varint, two time
    /// lengths, loot, campaign references and several unconditional numeric and vector fields.
    /// </summary>
    private static void WriteCityData(global::TheWallData.Data.CityData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.CityData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CityData), obj.GetType());
        if (obj.islandName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.islandName, dest); }
        if (obj.editorName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.editorName, dest); }
        if (obj.name != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
        // The header for field 4 is written before the enum value is checked, so the switch below
        // must always produce a value or throw.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        // Each known LocationType is written as its integer value. The switch limits output to the
        // nine named members.
        switch (obj.locationType)
        {
            case global::TheWallData.Data.LocationType.Left: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.Left, dest); break;
            case global::TheWallData.Data.LocationType.Right: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.Right, dest); break;
            case global::TheWallData.Data.LocationType.Top: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.Top, dest); break;
            case global::TheWallData.Data.LocationType.Bottom: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.Bottom, dest); break;
            case global::TheWallData.Data.LocationType.Center: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.Center, dest); break;
            case global::TheWallData.Data.LocationType.TopLeft: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.TopLeft, dest); break;
            case global::TheWallData.Data.LocationType.TopRight: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.TopRight, dest); break;
            case global::TheWallData.Data.LocationType.BottomLeft: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.BottomLeft, dest); break;
            case global::TheWallData.Data.LocationType.BottomRight: ProtoBuf.ProtoWriter.WriteInt32((int)global::TheWallData.Data.LocationType.BottomRight, dest); break;
            // A locationType outside the named members, for example a value cast from an
            // out-of-range integer, throws through ThrowEnumException instead of being written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.locationType); break;
        }
        if (obj.description != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.description, dest); }
        // Each reward is a nested LootData entry under field 6.
        if (obj.rewards != null) foreach (global::TheWallData.Data.LootData item in obj.rewards) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteLootData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // cycleLength and defenseReset (field 8) are separate TimeLength sub-items written only
        // when non-null.
        if (obj.cycleLength != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.cycleLength, dest); WriteTimeLength(obj.cycleLength, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.defenseReset != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.defenseReset, dest); WriteTimeLength(obj.defenseReset, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.minDisplayDistance, dest);
        // maxDefenser is written as a varint for every city, including zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxDefenser, dest);
        if (obj.campaign != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.campaign, dest); WriteGameDataReference(obj.campaign, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.secretCampaign != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.secretCampaign, dest); WriteGameDataReference(obj.secretCampaign, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // cityToUnlock lists references to other cities; each entry is a separate field 13
        // sub-item.
        if (obj.cityToUnlock != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData> item in obj.cityToUnlock) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.unlockRewardPrefab != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.unlockRewardPrefab, dest); }
        // unlockRewardScale is written for every city through a null-instance sub-item, like the
        // other Vector3Data fields.
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.unlockRewardScale, dest); ProtoBuf.ProtoWriter.EndSubItem(token15, dest);
        if (obj.unlockRewardLoot != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.unlockRewardLoot, dest); WriteLootData(obj.unlockRewardLoot, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // minRequiredStars is a float under field 17, so its header takes two bytes: 17 × 8 + 5 =
        // 141.
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.minRequiredStars, dest);
        if (obj.storyData != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.storyData, dest); WriteGameDataReference(obj.storyData, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    }

    /// <summary>
    /// Reads a CityData, dispatching on each of its eighteen field numbers and skipping any other.
    /// </summary>
    private static global::TheWallData.Data.CityData ReadCityData(global::TheWallData.Data.CityData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.CityData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.islandName = source.ReadString(); break;
                case 2: value.editorName = source.ReadString(); break;
                case 3: value.name = source.ReadString(); break;
                // The enum is decoded by ReadLocationType, which receives the current value and
                // returns the one to store.
                case 4: value.locationType = ReadLocationType(value.locationType, source); break;
                case 5: value.description = source.ReadString(); break;
                // Reward entries are read as new LootData objects and appended in stream order.
                case 6: { List<global::TheWallData.Data.LootData> list = value.rewards ?? new List<global::TheWallData.Data.LootData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadLootData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(6)); value.rewards = list; break; }
                case 7: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cycleLength = ReadTimeLength(value.cycleLength, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 8: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.defenseReset = ReadTimeLength(value.defenseReset, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 9: value.minDisplayDistance = source.ReadSingle(); break;
                case 10: value.maxDefenser = source.ReadInt32(); break;
                // campaign and secretCampaign (field 12) are both cast to GameDataReference of
                // CampaignData; a different reference type throws.
                case 11: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.campaign = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData>)ReadGameDataReference(value.campaign, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 12: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.secretCampaign = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData>)ReadGameDataReference(value.secretCampaign, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // Consecutive field 13 entries are read in one pass and appended to cityToUnlock.
                case 13: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>> list = value.cityToUnlock ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(13)); value.cityToUnlock = list; break; }
                case 14: value.unlockRewardPrefab = source.ReadString(); break;
                case 15: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.unlockRewardScale = ReadVector3Data(value.unlockRewardScale, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // unlockRewardLoot is a single LootData merged into the current one, unlike the
                // rewards list in field 6.
                case 16: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.unlockRewardLoot = ReadLootData(value.unlockRewardLoot, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 17: value.minRequiredStars = source.ReadSingle(); break;
                case 18: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.storyData = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(value.storyData, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                default: source.SkipField(); break;
            }
        }
        // Returns an empty CityData for a message with no fields.
        if (value == null) { value = new global::TheWallData.Data.CityData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a ShareStoryData as up to three strings: title, description and image, each skipped
    /// when null.
    /// </summary>
    private static void WriteShareStoryData(global::TheWallData.Data.ShareStoryData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.ShareStoryData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.ShareStoryData), obj.GetType());
        if (obj.title != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.title, dest); }
        if (obj.description != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.description, dest); }
        if (obj.image != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.image, dest); }
    }

    /// <summary>
    /// Reads a ShareStoryData; each string field overwrites the member directly, including with
    /// null.
    /// </summary>
    private static global::TheWallData.Data.ShareStoryData ReadShareStoryData(global::TheWallData.Data.ShareStoryData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.ShareStoryData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.title = source.ReadString(); break;
                case 2: value.description = source.ReadString(); break;
                case 3: value.image = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        // An empty message returns a ShareStoryData with constructor values.
        if (value == null) { value = new global::TheWallData.Data.ShareStoryData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a CollectionGroupData: an optional reward, a list of lines, an optional name, plus
    /// minStars and canCollectFinalReward written every time.
    /// </summary>
    private static void WriteCollectionGroupData(global::TheWallData.Data.CollectionGroupData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.CollectionGroupData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CollectionGroupData), obj.GetType());
        if (obj.reward != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, dest); WriteRewardData(obj.reward, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // Lines are written through the general WriteGameData; the reader casts each one back to
        // CollectionLineData.
        if (obj.lines != null) foreach (global::TheWallData.Data.CollectionLineData item in obj.lines) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.name != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.name, dest); }
        // minStars is a varint; a value such as 3 takes a single byte after the tag 32.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.minStars, dest);
        // The boolean is a one-byte varint, 0 or 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.canCollectFinalReward, dest);
    }

    /// <summary>
    /// Reads a CollectionGroupData, merging the reward and appending lines.
    /// </summary>
    private static global::TheWallData.Data.CollectionGroupData ReadCollectionGroupData(global::TheWallData.Data.CollectionGroupData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.CollectionGroupData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.reward = ReadRewardData(value.reward, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // Each line comes from ReadGameData with null and must be a CollectionLineData, or
                // the cast throws.
                case 2: { List<global::TheWallData.Data.CollectionLineData> list = value.lines ?? new List<global::TheWallData.Data.CollectionLineData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::TheWallData.Data.CollectionLineData)ReadGameData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.lines = list; break; }
                case 3: value.name = source.ReadString(); break;
                case 4: value.minStars = source.ReadInt32(); break;
                case 5: value.canCollectFinalReward = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        // Zero fields produce an empty group.
        if (value == null) { value = new global::TheWallData.Data.CollectionGroupData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a CollectionItemData: three optional single references, two reference lists and an
    /// optional advice string.
    /// </summary>
    private static void WriteCollectionItemData(global::TheWallData.Data.CollectionItemData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.CollectionItemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CollectionItemData), obj.GetType());
        if (obj.hero != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.hero, dest); WriteGameDataReference(obj.hero, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.beast != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.beast, dest); WriteGameDataReference(obj.beast, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.legion != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.legion, dest); WriteGameDataReference(obj.legion, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // foundInGacha (field 4) and foundInCity (field 5) are written item by item, each as its
        // own sub-item.
        if (obj.foundInGacha != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> item in obj.foundInGacha) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.foundInCity != null) foreach (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData> item in obj.foundInCity) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.customHuntAdvice != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.customHuntAdvice, dest); }
    }

    /// <summary>
    /// Reads a CollectionItemData, merging the three single references and appending to the two
    /// lists.
    /// </summary>
    private static global::TheWallData.Data.CollectionItemData ReadCollectionItemData(global::TheWallData.Data.CollectionItemData value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new global::TheWallData.Data.CollectionItemData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                // The hero, beast and legion references are each cast to their own
                // GameDataReference type; a mismatch throws.
                case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.hero = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>)ReadGameDataReference(value.hero, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.beast = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>)ReadGameDataReference(value.beast, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.legion = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)ReadGameDataReference(value.legion, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
                // GachaData references are collected until a header other than 4 appears.
                case 4: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>> list = value.foundInGacha ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(4)); value.foundInGacha = list; break; }
                case 5: { List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>> list = value.foundInCity ?? new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.foundInCity = list; break; }
                case 6: value.customHuntAdvice = source.ReadString(); break;
                default: source.SkipField(); break;
            }
        }
        // Returns an empty CollectionItemData when the message had no fields.
        if (value == null) { value = new global::TheWallData.Data.CollectionItemData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a GameValues in field order 1 to 64, which ReadGameValues reads back. Numbers,
    /// booleans, floats and the ultimateRandomFactor interval are written for every object, while
    /// strings and lists are written only when non-null.
    /// </summary>
    private static void WriteGameValues(global::TheWallData.Data.GameValues obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact GameValues type is accepted; a derived instance throws.
        if (obj.GetType() != typeof(global::TheWallData.Data.GameValues)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GameValues), obj.GetType());
        // The first seven integers are written unconditionally as varints. The tag for field 1 is
        // 1 × 8 + 0 = 8, and a value of 300 follows as the two bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.secondForFreeEnergy, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.secondForFreePvPEnergy, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.initGems, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.initCoins, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.initMaxCoins, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.initMaxEnergy, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.initMaxPvPEnergy, dest);
        // Fields 8, 9 and 10 are written through the shared WriteBattleUnitModelData, so each
        // element's runtime type determines its payload. ReadGameValues casts every element back
        // to the list's element type.
        if (obj.initLegion != null) foreach (global::TheWallData.Data.LegionModelData item in obj.initLegion) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteBattleUnitModelData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.initBeast != null) foreach (global::TheWallData.Data.BeastModelData item in obj.initBeast) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteBattleUnitModelData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.initHero != null) foreach (global::TheWallData.Data.HeroModelData item in obj.initHero) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteBattleUnitModelData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // Script strings are written only when non-null. ReadGameValues keeps a member's current
        // string when ReadString returns null.
        if (obj.generateRandomSkillScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.generateRandomSkillScript, dest); }
        // Each save-frequency entry is a separate sub-item under field 12, read back by the case
        // 12 loop in ReadGameValues.
        if (obj.allOnlineSaveFrequency != null) foreach (global::TheWallData.Data.OnlineSaveFrequencyData item in obj.allOnlineSaveFrequency) { ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteOnlineSaveFrequencyData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        if (obj.boatLoadingFailSafeScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.boatLoadingFailSafeScript, dest); }
        if (obj.boatLoadingFailSafeEndScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.boatLoadingFailSafeEndScript, dest); }
        if (obj.factoryLoadFailSafeScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.factoryLoadFailSafeScript, dest); }
        if (obj.factoryLoadFailSafeEndScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.factoryLoadFailSafeEndScript, dest); }
        if (obj.mapLoadFailSafeScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.mapLoadFailSafeScript, dest); }
        if (obj.mapLoadFailSafeEndScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.mapLoadFailSafeEndScript, dest); }
        if (obj.townLoadFailSafeScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.townLoadFailSafeScript, dest); }
        if (obj.townLoadFailSafeEndScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.townLoadFailSafeEndScript, dest); }
        if (obj.playerSaveFailSafeScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.playerSaveFailSafeScript, dest); }
        if (obj.playerSaveFailSafeEndScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.playerSaveFailSafeEndScript, dest); }
        if (obj.startSessionScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.startSessionScript, dest); }
        // Bundles are written under field 24 and read back with ReadInAppBundleData.
        if (obj.allInAppBundle != null) foreach (global::GameScripts.InAppBundleData item in obj.allInAppBundle) { ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteInAppBundleData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // Field 25 with Variant has the tag 200, so the boolean takes three bytes in total: a
        // two-byte header and a one-byte 0 or 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.canUseFacebookInvitableApi, dest);
        // Floats are Fixed32: a two-byte header (26 × 8 + 5 = 213) followed by four bytes, six
        // bytes per field whatever the value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.postScoreTimeBuffer, dest);
        if (obj.costToRetryScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.costToRetryScript, dest); }
        if (obj.explorationCostScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.explorationCostScript, dest); }
        if (obj.instantShipCostScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.instantShipCostScript, dest); }
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxEntryToDisplayInChat, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.notificationRefreshDelay, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.legionDamageDamper, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.legionAttackDamper, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.ultimateReceiveDamageFactor, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.ultimateInflictDamageFactor, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.ultimateLegionDampFactor, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.ultimatePvPFactor, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.ultimateAutoRefillFactor, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.battleGoldRatio, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.battleXpRatio, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.fuseXpRatio, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.timeBetweenPatchCheck, dest);
        // The FloatInterval at field 43 is written on every call with a null StartSubItem
        // instance; its header is 43 × 8 + 2 = 346, which needs two bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token43 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.ultimateRandomFactor, dest); ProtoBuf.ProtoWriter.EndSubItem(token43, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.fuseGoldCostRatio, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.identityRetrieverUpdateDelay, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.identityRetrieverDeleteDelay, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.identityRetrieverMaxEntry, dest);
        if (obj.computeFuseGainScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.computeFuseGainScript, dest); }
        ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.confirmationTimeForGems, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxInterstitialByDay, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.minDelayBetweenInterstitial, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.playTimeBeforeFirstInterstitial, dest);
        if (obj.isAdvertisingForUserScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.isAdvertisingForUserScript, dest); }
        ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.isAdvertisingEnable, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxRewardedVideoByDay, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.minDelayBetweenRewardedVideo, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.playTimeBeforeFirstRewardedVideo, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.isRewardedVideoEnable, dest);
        if (obj.endSessionScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.endSessionScript, dest); }
        // The last block mixes varint integers and booleans, all written unconditionally, so a
        // reader always finds fields 60 to 63 in data produced here.
        ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.quickBuildUnlockLevel, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.fixTimeSwitch, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.resetOnlySensitiveTimerIfClockChanged, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.resetNoneSensitiveTimerIfClockChanged, dest);
        // unbiasedNowScript is the last field, number 64; it is written only when non-null, like
        // the other script strings.
        if (obj.unbiasedNowScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.unbiasedNowScript, dest); }
    }
}
