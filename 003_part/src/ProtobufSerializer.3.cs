using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a GameValues from a protobuf stream, merging into the passed instance when one is
    /// given. The instance is created only once a field header is read, so a null input stays null
    /// until data arrives.
    /// </summary>
    private static global::TheWallData.Data.GameValues ReadGameValues(global::TheWallData.Data.GameValues value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::TheWallData.Data.GameValues();
                // NoteObject registers the new instance with the reader so that reference tracking
                // can resolve it. It has to happen before any nested item is read.
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            string text;
            int fieldNumber;
            switch (num) {
                case 1:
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
                // Repeated fields are appended to any list already on the object, not replacing
                // it. Merging into a value that already holds two legions and reading three more
                // leaves five.
                case 8: {
                    List<global::TheWallData.Data.LegionModelData> existing = value.initLegion;
                    List<global::TheWallData.Data.LegionModelData> list = existing ?? new List<global::TheWallData.Data.LegionModelData>();
                    fieldNumber = source.FieldNumber;
                    // The do/while reads the first item under the header already consumed, then
                    // keeps going while the next header has the same field number. A run of
                    // packed-together entries is read in one pass.
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Legion entries come through the shared battle-unit reader and are cast
                        // down. An entry whose type is not LegionModelData makes the cast throw.
                        global::TheWallData.Data.LegionModelData item = (global::TheWallData.Data.LegionModelData)ProtobufSerializer.ReadBattleUnitModelData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The property is assigned only when a new list was created. An existing list
                    // was already filled in place.
                    if (existing != list) {
                        value.initLegion = list;
                    }
                    break;
                }
                case 9: {
                    List<global::TheWallData.Data.BeastModelData> existing = value.initBeast;
                    List<global::TheWallData.Data.BeastModelData> list = existing ?? new List<global::TheWallData.Data.BeastModelData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Same pattern as the legion list, with the cast to BeastModelData.
                        global::TheWallData.Data.BeastModelData item = (global::TheWallData.Data.BeastModelData)ProtobufSerializer.ReadBattleUnitModelData(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    if (existing != list) {
                        value.initBeast = list;
                    }
                    break;
                }
                case 10: {
                    List<global::TheWallData.Data.HeroModelData> existing = value.initHero;
                    List<global::TheWallData.Data.HeroModelData> list = existing ?? new List<global::TheWallData.Data.HeroModelData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Same pattern, with the cast to HeroModelData.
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
                    // A null string leaves the previous script untouched. Every string field below
                    // follows the same rule.
                    text = source.ReadString();
                    if (text != null) {
                        value.generateRandomSkillScript = text;
                    }
                    break;
                case 12: {
                    List<global::TheWallData.Data.OnlineSaveFrequencyData> existing = value.allOnlineSaveFrequency;
                    List<global::TheWallData.Data.OnlineSaveFrequencyData> list = existing ?? new List<global::TheWallData.Data.OnlineSaveFrequencyData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // No cast is needed here, because this reader returns
                        // OnlineSaveFrequencyData directly.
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
                case 24: {
                    List<global::GameScripts.InAppBundleData> existing = value.allInAppBundle;
                    List<global::GameScripts.InAppBundleData> list = existing ?? new List<global::GameScripts.InAppBundleData>();
                    fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // In-app bundles come from a different namespace but use the same
                        // repeated-field merge.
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
                    value.canUseFacebookInvitableApi = source.ReadBoolean();
                    break;
                case 26:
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
                case 43: {
                    // The current interval is passed in, so the fields read are merged into the
                    // existing FloatInterval instead of building a fresh one. A null current lets
                    // the nested reader create it.
                    global::TheWallData.Data.FloatInterval current = value.ultimateRandomFactor;
                    // StartSubItem and EndSubItem bound the nested message. They must be paired
                    // even if the nested reader consumes nothing.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.FloatInterval floatInterval = ProtobufSerializer.ReadFloatInterval(current, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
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
                // Unknown field numbers are skipped, so data written with extra fields still loads
                // and those fields are dropped.
                default:
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields at all still yields a non-null, default-valued instance.
        if (value == null) {
            value = new global::TheWallData.Data.GameValues();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes each GameValues in the group as a length-delimited field 1. A null list writes
    /// nothing, so reading it back leaves groupValue as its default.
    /// </summary>
    private static void WriteGameValuesSet(global::TheWallData.Data.GameValuesSet value, ProtoBuf.ProtoWriter source)
    {
        // Only the exact type is accepted here. A derived instance throws rather than being
        // written with fields this writer does not know about.
        if (value.GetType() != typeof(global::TheWallData.Data.GameValuesSet)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GameValuesSet), value.GetType());
        }
        if (value.groupValue != null) {
            // The struct enumerator is disposed in finally so the list's version check is released
            // even if a write throws.
            List<global::TheWallData.Data.GameValues>.Enumerator enumerator = value.groupValue.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    global::TheWallData.Data.GameValues current = enumerator.Current;
                    // WireType.String is the length-delimited wire type used for nested messages,
                    // not only for text.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source);
                    // StartSubItem takes the object so the writer can track it for nested-message
                    // framing.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, source);
                    // Each entry is written through the general game-data writer, and
                    // ReadGameValuesSet reads it back through the matching game-data reader.
                    ProtobufSerializer.WriteGameData(current, source);
                    ProtoBuf.ProtoWriter.EndSubItem(token, source);
                }
            } finally {
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Reads a GameValuesSet. Field 1 is the repeated GameValues group, and every other field
    /// number is skipped.
    /// </summary>
    private static global::TheWallData.Data.GameValuesSet ReadGameValuesSet(global::TheWallData.Data.GameValuesSet value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // The instance is still created before skipping, so a stream holding only unknown
            // fields yields an empty set rather than null.
            if (num != 1) {
                if (value == null) {
                    value = new global::TheWallData.Data.GameValuesSet();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.SkipField();
            } else {
                if (value == null) {
                    value = new global::TheWallData.Data.GameValuesSet();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                List<global::TheWallData.Data.GameValues> existing = value.groupValue;
                List<global::TheWallData.Data.GameValues> list = existing;
                if (list == null) {
                    list = new List<global::TheWallData.Data.GameValues>();
                }
                int fieldNumber = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The general game-data reader's result is cast to GameValues. A stored entry
                    // of any other type throws here.
                    global::TheWallData.Data.GameValues item = (global::TheWallData.Data.GameValues)ProtobufSerializer.ReadGameData(null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                } while (source.TryReadFieldHeader(fieldNumber));
                // When the existing list was reused it has already been filled in place, so it is
                // turned to null to skip the reassignment below.
                list = ((existing == list) ? null : list);
                if (list != null) {
                    value.groupValue = list;
                }
            }
        }
        // An empty stream still produces a set, with groupValue left at its default.
        if (value == null) {
            value = new global::TheWallData.Data.GameValuesSet();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Only the exact-type check runs. No fields are written, so a gem pack is serialized as an
    /// empty message.
    /// </summary>
    private static void WriteGemPackData(global::TheWallData.Data.GemPackData value, ProtoBuf.ProtoWriter source)
    {
        if (value.GetType() != typeof(global::TheWallData.Data.GemPackData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GemPackData), value.GetType());
        }
    }

    /// <summary>
    /// Every field is skipped, so any content in the stream is discarded and the result holds only
    /// the default values.
    /// </summary>
    private static global::TheWallData.Data.GemPackData ReadGemPackData(global::TheWallData.Data.GemPackData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new global::TheWallData.Data.GemPackData();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.SkipField();
        }
        // An empty message still returns a new GemPackData rather than null.
        if (value == null) {
            value = new global::TheWallData.Data.GemPackData();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
}
