using System.Collections.Generic;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  private static void WriteMissionData(global::TheWallData.Data.MissionData obj, global::ProtoBuf.ProtoWriter writer) {
    // The exact-type check rejects subclasses, because this routine writes only the fields
    // declared on MissionData and a derived type's extra state would be lost. A null obj fails
    // here with a NullReferenceException from GetType before anything is written.
    if((object)((object)obj).GetType() != (object)typeof(global::TheWallData.Data.MissionData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.MissionData), ((object)obj).GetType());
    global::TheWallData.Data.MissionType missionType = obj.missionType;
    // This header is written unconditionally, so field 1 appears even when missionType is the zero
    // value.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    // Enum values are mapped explicitly rather than cast. Anything outside 0 to 9, such as a value
    // cast from an int, throws instead of reaching the stream. The numbers here must match the
    // cases in ReadMissionData.
    switch(missionType) {
      case (global::TheWallData.Data.MissionType)0: {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)1: {
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)2: {
        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)3: {
        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)4: {
        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)5: {
        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)6: {
        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)7: {
        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)8: {
        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      }
      case (global::TheWallData.Data.MissionType)9: {
        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      }
      default: {
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)missionType);
        break;
      }
    }
    global::System.String name = obj.name;
    // Null strings are skipped entirely. An empty string is still written, as a zero-length field.
    if(name != null) {
      // Field numbers are the wire contract. Renumbering or reusing one makes previously saved
      // data decode into the wrong member.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    global::System.String iconPreviewName = obj.iconPreviewName;
    if(iconPreviewName != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(iconPreviewName, writer);
    }
    global::System.String missionIconInterface = obj.missionIconInterface;
    if(missionIconInterface != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(missionIconInterface, writer);
    }
    global::System.String missionObjectiveInterface = obj.missionObjectiveInterface;
    if(missionObjectiveInterface != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(missionObjectiveInterface, writer);
    }
    global::TheWallData.Data.BattleSequenceData battleSequence = obj.battleSequence;
    if(battleSequence != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleSequence, writer);
      // StartSubItem and EndSubItem bracket the nested message so it is length-prefixed. Every
      // StartSubItem must be matched by an EndSubItem with its own token, or the stream becomes
      // unreadable.
      WriteGameData(battleSequence, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> battleSequenceRef = obj.battleSequenceRef;
    if((object)battleSequenceRef != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleSequenceRef, writer);
      WriteGameDataReference(battleSequenceRef, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Booleans and ints have no null state, so fields 8 and 13 are always written, including false
    // and 0.
    global::System.Boolean isReplayable = obj.isReplayable;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(isReplayable, writer);
    global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> restrictionList = obj.restrictionList;
    // A null list writes nothing, and so does an empty list. A reader therefore sees both as an
    // absent field 9 and keeps or leaves null its own restrictionList.
    if(restrictionList != null) {
      global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> restrictions = restrictionList;
      global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData>.Enumerator enumerator = restrictions.GetEnumerator();
      try {
        while(enumerator.MoveNext()) {
          global::TheWallData.Data.TeamRestrictionData restriction = enumerator.Current;
          // Each element is written as its own field-9 entry rather than as one packed block,
          // which matches the do/while loop in ReadMissionData.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)restriction, writer);
          WriteTeamRestrictionData(restriction, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally {
        // The enumerator is disposed even if writing an element throws partway through the list.
        enumerator.Dispose();
      }
    }
    global::System.String missionSpecialInterface = obj.missionSpecialInterface;
    if(missionSpecialInterface != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(missionSpecialInterface, writer);
    }
    global::TheWallData.Data.LootData finalLoot = obj.finalLoot;
    if(finalLoot != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)finalLoot, writer);
      WriteLootData(finalLoot, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> quizzPoolRef = obj.quizzPoolRef;
    if((object)quizzPoolRef != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)quizzPoolRef, writer);
      WriteGameDataReference(quizzPoolRef, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::System.Int32 nbBattleRetry = obj.nbBattleRetry;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(nbBattleRetry, writer);
    global::TheWallData.Data.CraftingCostData craftingCost = obj.craftingCost;
    if(craftingCost != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)craftingCost, writer);
      WriteGameData(craftingCost, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::TheWallData.Data.TutorialData story = obj.story;
    if(story != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)story, writer);
      WriteGameData(story, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
  }
  /// <summary>
  /// When obj is non-null, fields from the stream are merged into it and fields absent from the
  /// stream keep their current values. The instance is created on the first field header, or at the
  /// end if the message is empty, so the method never returns null.
  /// </summary>
  private static global::TheWallData.Data.MissionData ReadMissionData(global::TheWallData.Data.MissionData obj, global::ProtoBuf.ProtoReader reader) {
    // This holds the last decoded enum. It starts at the enum's zero value but is assigned to obj
    // only when field 1 is actually read.
    global::TheWallData.Data.MissionType missionType = default(global::TheWallData.Data.MissionType);
    int fieldNumber;
    // This reads headers until the sub-item or stream ends, where ReadFieldHeader returns 0.
    // Fields may arrive in any order and any number of times, and the last value read wins for
    // scalar fields.
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            // The new instance is registered with NoteObject before its fields are read, so the
            // reader can track it for reference handling. This must stay before the field body;
            // moving it after the body would register the object late.
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          int value = reader.ReadInt32();
          // This is the mirror of the writer's switch. Only 0 to 9 are accepted, and any other
          // number throws instead of being cast into an undefined MissionType. A value added to
          // the enum needs a case here and in WriteMissionData.
          switch(value) {
            case 0: {
              missionType = (global::TheWallData.Data.MissionType)0;
              break;
            }
            case 1: {
              missionType = (global::TheWallData.Data.MissionType)1;
              break;
            }
            case 2: {
              missionType = (global::TheWallData.Data.MissionType)2;
              break;
            }
            case 3: {
              missionType = (global::TheWallData.Data.MissionType)3;
              break;
            }
            case 4: {
              missionType = (global::TheWallData.Data.MissionType)4;
              break;
            }
            case 5: {
              missionType = (global::TheWallData.Data.MissionType)5;
              break;
            }
            case 6: {
              missionType = (global::TheWallData.Data.MissionType)6;
              break;
            }
            case 7: {
              missionType = (global::TheWallData.Data.MissionType)7;
              break;
            }
            case 8: {
              missionType = (global::TheWallData.Data.MissionType)8;
              break;
            }
            case 9: {
              missionType = (global::TheWallData.Data.MissionType)9;
              break;
            }
            default: {
              reader.ThrowEnumException(typeof(global::TheWallData.Data.MissionType), value);
              break;
            }
          }
          global::TheWallData.Data.MissionType readType = missionType;
          obj.missionType = readType;
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.String name = reader.ReadString();
          // A null string leaves the existing name untouched, so reading into an existing object
          // cannot clear it.
          if(name != null) obj.name = name;
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.String iconPreviewName = reader.ReadString();
          if(iconPreviewName != null) obj.iconPreviewName = iconPreviewName;
          break;
        }
        case 4: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.String missionIconInterface = reader.ReadString();
          if(missionIconInterface != null) obj.missionIconInterface = missionIconInterface;
          break;
        }
        case 5: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.String missionObjectiveInterface = reader.ReadString();
          if(missionObjectiveInterface != null) obj.missionObjectiveInterface = missionObjectiveInterface;
          break;
        }
        case 6: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          // The current battleSequence is passed in so the nested message merges into it rather
          // than replacing it. The result is cast back because ReadGameData returns a base type,
          // and a different concrete type would throw InvalidCastException.
          global::TheWallData.Data.BattleSequenceData existing = obj.battleSequence;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.BattleSequenceData read = (global::TheWallData.Data.BattleSequenceData)(object)ReadGameData(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.BattleSequenceData battleSequence = read;
          // obj.battleSequence is assigned only when the read produced an object. A null result
          // keeps whatever was already there.
          if((object)battleSequence != null) obj.battleSequence = battleSequence;
          break;
        }
        case 7: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> existing = obj.battleSequenceRef;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> read = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData>)(object)ReadGameDataReference(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> battleSequenceRef = read;
          if((object)battleSequenceRef != null) obj.battleSequenceRef = battleSequenceRef;
          break;
        }
        case 8: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.Boolean isReplayable = reader.ReadBoolean();
          obj.isReplayable = isReplayable;
          break;
        }
        case 9: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          // The repeated field appends to any existing list instead of clearing it. Reading twice
          // into the same object therefore accumulates restrictions.
          global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> list = obj.restrictionList;
          global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> original = list;
          if(list == null) list = new global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData>();
          // This captures field 9 so that TryReadFieldHeader consumes every consecutive entry with
          // that number in one pass. Entries separated by other fields come back through this case
          // again and are appended.
          int field = reader.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> target = list;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each element is read with null, so every entry is a fresh TeamRestrictionData and
            // never merges into an earlier one.
            global::TheWallData.Data.TeamRestrictionData item = ReadTeamRestrictionData(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(item);
          } while(reader.TryReadFieldHeader(field));
          // obj.restrictionList is assigned only when a new list had to be created. An existing
          // list was filled in place, so it needs no assignment.
          original = (object)original == list ? null : list;
          if(original != null) obj.restrictionList = original;
          break;
        }
        case 10: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.String missionSpecialInterface = reader.ReadString();
          if(missionSpecialInterface != null) obj.missionSpecialInterface = missionSpecialInterface;
          break;
        }
        case 11: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::TheWallData.Data.LootData existing = obj.finalLoot;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.LootData read = ReadLootData(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.LootData finalLoot = read;
          if((object)finalLoot != null) obj.finalLoot = finalLoot;
          break;
        }
        case 12: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> existing = obj.quizzPoolRef;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> read = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData>)(object)ReadGameDataReference(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> quizzPoolRef = read;
          if((object)quizzPoolRef != null) obj.quizzPoolRef = quizzPoolRef;
          break;
        }
        case 13: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::System.Int32 nbBattleRetry = reader.ReadInt32();
          obj.nbBattleRetry = nbBattleRetry;
          break;
        }
        case 14: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::TheWallData.Data.CraftingCostData existing = obj.craftingCost;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.CraftingCostData read = (global::TheWallData.Data.CraftingCostData)(object)ReadGameData(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.CraftingCostData craftingCost = read;
          if((object)craftingCost != null) obj.craftingCost = craftingCost;
          break;
        }
        case 15: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          global::TheWallData.Data.TutorialData existing = obj.story;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.TutorialData read = (global::TheWallData.Data.TutorialData)(object)ReadGameData(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.TutorialData story = read;
          if((object)story != null) obj.story = story;
          break;
        }
        // Unknown field numbers are skipped rather than rejected, so data from a schema with extra
        // fields still loads. Their content is discarded.
        default: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          reader.SkipField();
          break;
        }
      }
    }
    // An empty message with no fields still yields a registered, default-constructed MissionData.
    if((object)obj == null) {
      global::TheWallData.Data.MissionData created;
      ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
      obj = created;
    }
    return obj;
  }
  private static void WriteCampaignData(global::TheWallData.Data.CampaignData obj, global::ProtoBuf.ProtoWriter writer) {
    // Like WriteMissionData, this accepts only exactly CampaignData and rejects derived types.
    if((object)((object)obj).GetType() != (object)typeof(global::TheWallData.Data.CampaignData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CampaignData), ((object)obj).GetType());
    global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> allMissions = obj.allMissions;
    if(allMissions != null) {
      global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> missions = allMissions;
      global::System.Collections.Generic.List<global::TheWallData.Data.MissionData>.Enumerator enumerator = missions.GetEnumerator();
      try {
        while(enumerator.MoveNext()) {
          global::TheWallData.Data.MissionData mission = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)mission, writer);
          // Each mission goes through WriteMissionData, so its exact-type check and enum checks
          // apply to every element. One bad mission aborts the whole campaign write.
          WriteMissionData(mission, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    global::System.String name = obj.name;
    if(name != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    global::System.String campaignInterfaceName = obj.campaignInterfaceName;
    if(campaignInterfaceName != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(campaignInterfaceName, writer);
    }
    global::TheWallData.Data.TimeLength startDate = obj.startDate;
    if(startDate != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)startDate, writer);
      WriteTimeLength(startDate, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::TheWallData.Data.TimeLength duration = obj.duration;
    if(duration != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)duration, writer);
      WriteTimeLength(duration, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData> questToUnlock = obj.questToUnlock;
    if(questToUnlock != null) {
      global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData> quests = questToUnlock;
      global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData>.Enumerator enumerator = quests.GetEnumerator();
      try {
        while(enumerator.MoveNext()) {
          global::TheWallData.Data.UnlockQuestEventData quest = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)quest, writer);
          WriteUnlockQuestEventData(quest, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    global::System.String missionMenuBgUrl = obj.missionMenuBgUrl;
    if(missionMenuBgUrl != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(missionMenuBgUrl, writer);
    }
  }
  private static global::TheWallData.Data.CampaignData ReadCampaignData(global::TheWallData.Data.CampaignData obj, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          // Missions are appended to any existing allMissions list. An existing list is not
          // cleared before new entries are added.
          global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> list = obj.allMissions;
          global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> original = list;
          if(list == null) list = new global::System.Collections.Generic.List<global::TheWallData.Data.MissionData>();
          int field = reader.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> target = list;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each mission is read with null, so ReadMissionData creates a new instance per entry.
            global::TheWallData.Data.MissionData item = ReadMissionData(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(item);
          } while(reader.TryReadFieldHeader(field));
          // As with restrictionList, only a newly created list needs to be stored back on obj.
          original = (object)original == list ? null : list;
          if(original != null) obj.allMissions = original;
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          global::System.String name = reader.ReadString();
          if(name != null) obj.name = name;
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          global::System.String campaignInterfaceName = reader.ReadString();
          if(campaignInterfaceName != null) obj.campaignInterfaceName = campaignInterfaceName;
          break;
        }
        case 4: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          // TimeLength values merge into the existing startDate. ReadTimeLength returns the
          // concrete type, so no cast is needed here.
          global::TheWallData.Data.TimeLength existing = obj.startDate;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.TimeLength read = ReadTimeLength(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.TimeLength startDate = read;
          if((object)startDate != null) obj.startDate = startDate;
          break;
        }
        case 5: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          global::TheWallData.Data.TimeLength existing = obj.duration;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.TimeLength read = ReadTimeLength(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.TimeLength duration = read;
          if((object)duration != null) obj.duration = duration;
          break;
        }
        case 6: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData> list = obj.questToUnlock;
          global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData> original = list;
          if(list == null) list = new global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData>();
          int field = reader.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::TheWallData.Data.UnlockQuestEventData> target = list;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::TheWallData.Data.UnlockQuestEventData item = ReadUnlockQuestEventData(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(item);
          } while(reader.TryReadFieldHeader(field));
          original = (object)original == list ? null : list;
          if(original != null) obj.questToUnlock = original;
          break;
        }
        case 7: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          global::System.String missionMenuBgUrl = reader.ReadString();
          if(missionMenuBgUrl != null) obj.missionMenuBgUrl = missionMenuBgUrl;
          break;
        }
        // Unknown campaign fields are skipped, and the campaign is still created if it did not
        // exist yet.
        default: {
          if((object)obj == null) {
            global::TheWallData.Data.CampaignData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
            obj = created;
          }
          reader.SkipField();
          break;
        }
      }
    }
    if((object)obj == null) {
      global::TheWallData.Data.CampaignData created;
      ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.CampaignData()), reader);
      obj = created;
    }
    return obj;
  }
  private static void WriteRefillCurrencyData(global::GameScripts.RefillCurrencyData obj, global::ProtoBuf.ProtoWriter writer) {
    // Only exactly RefillCurrencyData is accepted, so derived types are rejected.
    if((object)((object)obj).GetType() != (object)typeof(global::GameScripts.RefillCurrencyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.RefillCurrencyData), ((object)obj).GetType());
    global::TheWallData.Data.Currencies currency = obj.currency;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    // Only Currencies values 0 to 10 are written, and anything else throws. A new currency needs a
    // case added here and in the matching reader.
    switch(currency) {
      case (global::TheWallData.Data.Currencies)0: {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)1: {
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)2: {
        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)3: {
        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)4: {
        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)5: {
        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)6: {
        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)7: {
        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)8: {
        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)9: {
        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      }
      case (global::TheWallData.Data.Currencies)10: {
        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
      }
      default: {
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)currency);
        break;
      }
    }
    global::System.Single refillRate = obj.refillRate;
    // Fixed32 stores each float as exactly 4 bytes. This keeps the bit pattern, so values such as
    // 0.5f round-trip unchanged, and each float field costs 5 bytes including its one-byte header.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(refillRate, writer);
    global::System.Single gemsConversionRate = obj.gemsConversionRate;
    // gemsConversionRate is always written, even when it is 0, because a float has no null state.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(gemsConversionRate, writer);
  }
}
