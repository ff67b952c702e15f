/*
 * Reads and writes game data classes in the protobuf wire format using protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write method emits an object's members as numbered fields in
 * ascending order. The matching Read method loops over field headers until the reader returns 0,
 * filling the instance it was given or creating one when it first needs it. Nested objects are
 * framed by StartSubItem/EndSubItem pairs and handled by calling the nested type's Write or Read
 * method, so both sides must agree on field numbers and wire types. Repeated members get one
 * header per element and are read back with TryReadFieldHeader.
 */
using System.Collections.Generic;
using TheWallData.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using SolvaRexData;
using Framework.Data;
using GameScripts;
using Holoville.HOTween;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Serializes a MissionData as fields 1 to 15. Strings, nested objects, references and the list
  /// are written only when non-null. The enum (field 1), the bool (field 8) and the int (field 13)
  /// have no condition, so they appear in every output, even at their default values. Nested
  /// members are not handled here: each is delegated to WriteGameData, WriteGameDataReference,
  /// WriteLootData or WriteTeamRestrictionData inside its own length-delimited frame.
  /// </summary>
  private static void WriteMissionData(global::TheWallData.Data.MissionData obj, global::ProtoBuf.ProtoWriter writer) {
    // GetType is compared with typeof by reference, so an instance of a derived class is rejected
    // even though it would pass an "is" test. obj must not be null here: calling GetType on null
    // throws NullReferenceException before any byte is written.
    if((object)((object)obj).GetType() != (object)typeof(global::TheWallData.Data.MissionData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.MissionData), ((object)obj).GetType());
    global::TheWallData.Data.MissionType missionType = obj.missionType;
    // The field header goes out before the enum value is checked. For field 1 with varint wire
    // type the header is the single byte 8, which is field number 1 shifted left three bits plus
    // wire type 0.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    // Each MissionType value is matched explicitly and written as its integer, so only 0 through 9
    // can be serialized. For example, missionType 3 produces the two bytes 8 and 3. Any other
    // underlying value, such as 12 cast to MissionType, reaches ThrowEnumException, and by then
    // the field 1 header is already in the output.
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
    // A null string writes nothing at all. An empty string is still written as a zero-length
    // field, so a reader can tell empty from absent.
    global::System.String name = obj.name;
    if(name != null) {
      // A string uses wire type String: the header (18 for field 2, which is 2 shifted left three
      // bits plus 2), then a varint byte count, then the UTF-8 bytes. A name of "ab" therefore
      // takes four bytes in total.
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
      // Nested objects are length-delimited. StartSubItem opens the frame and WriteGameData writes
      // the body. EndSubItem must get this same token back before the next field header is
      // written, because it closes the frame and records the body's length. Passing the instance
      // lets protobuf-net detect the same object reappearing inside its own sub-tree once nesting
      // gets deep.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleSequence, writer);
      WriteGameData(battleSequence, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // The cast to object makes this a plain reference test that bypasses any == operator
    // GameDataReference might define. Field 7 is independent of field 6, so a mission can carry
    // both an embedded battle sequence and a reference to one.
    global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> battleSequenceRef = obj.battleSequenceRef;
    if((object)battleSequenceRef != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleSequenceRef, writer);
      WriteGameDataReference(battleSequenceRef, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // The bool is written unconditionally as header byte 64 (field 8, varint) followed by 1 for
    // true or 0 for false. A false value therefore still costs two bytes.
    global::System.Boolean isReplayable = obj.isReplayable;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(isReplayable, writer);
    // The list is written as repeated field 9, with one header and one frame per element and no
    // outer list frame. A null list and an empty list both produce no bytes, so after a round trip
    // the reader cannot tell them apart and leaves restrictionList as it was.
    global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> restrictionList = obj.restrictionList;
    if(restrictionList != null) {
      global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> restrictions = restrictionList;
      // The explicit enumerator with Dispose in finally behaves like foreach. Adding or removing
      // elements of restrictionList while it is being written makes List's enumerator throw
      // InvalidOperationException on the next MoveNext.
      global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData>.Enumerator enumerator = restrictions.GetEnumerator();
      try {
        while(enumerator.MoveNext()) {
          global::TheWallData.Data.TeamRestrictionData restriction = enumerator.Current;
          // Every element repeats the field 9 header. The reader relies on this, consuming
          // consecutive elements with TryReadFieldHeader(9).
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)restriction, writer);
          WriteTeamRestrictionData(restriction, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    global::System.String missionSpecialInterface = obj.missionSpecialInterface;
    if(missionSpecialInterface != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(missionSpecialInterface, writer);
    }
    // finalLoot goes through WriteLootData, which performs its own exact-type check, so a LootData
    // subclass here also throws ThrowUnexpectedSubtype, from inside the open frame.
    global::TheWallData.Data.LootData finalLoot = obj.finalLoot;
    if(finalLoot != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)finalLoot, writer);
      WriteLootData(finalLoot, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Like battleSequenceRef, this reference is tested with an object cast and, when present,
    // written as field 12 in its own frame by the shared WriteGameDataReference.
    global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> quizzPoolRef = obj.quizzPoolRef;
    if((object)quizzPoolRef != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)quizzPoolRef, writer);
      WriteGameDataReference(quizzPoolRef, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // nbBattleRetry is always written as a varint. Small non-negative counts take one byte after
    // header 104, but under the standard protobuf encoding of Int32 a negative value is
    // sign-extended to ten bytes.
    global::System.Int32 nbBattleRetry = obj.nbBattleRetry;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(nbBattleRetry, writer);
    // craftingCost and story (field 15) are written through the general WriteGameData rather than
    // a writer specific to their types. The reader casts them back to CraftingCostData and
    // TutorialData.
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
  /// Deserializes MissionData fields into obj. A new MissionData is created the first time any
  /// field, known or unknown, is read. A message with no fields at all yields a fresh default
  /// instance from the block after the loop. When an existing instance is passed in, fields absent
  /// from the data keep their current values, and list fields are appended to rather than replaced.
  /// </summary>
  private static global::TheWallData.Data.MissionData ReadMissionData(global::TheWallData.Data.MissionData obj, global::ProtoBuf.ProtoReader reader) {
    // The enum is decoded into this local first and then copied to obj. If field 1 appears more
    // than once, each occurrence overwrites obj.missionType, so the last one wins.
    global::TheWallData.Data.MissionType missionType = default(global::TheWallData.Data.MissionType);
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message. Inside a nested frame that is
    // the frame's length boundary, so a nested ReadMissionData stops at the end of its own mission
    // and does not run into the parent's fields.
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // This lazy creation is repeated in every case so that obj exists before any assignment.
          // NoteObject registers the new instance with the reader as soon as it exists, before
          // nested frames are parsed.
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          int value = reader.ReadInt32();
          // The wire integer is mapped back explicitly, mirroring the writer. Values 0 to 9 are
          // accepted. A value such as 12, written by a build with more mission types, reaches
          // ThrowEnumException and aborts the whole read rather than being skipped.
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
          // A null result from ReadString leaves the existing value in place. An empty string is
          // not null and is assigned. The same guard is applied to every string field in this
          // method.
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
          // The current battleSequence is passed to ReadGameData so that data can be merged into
          // an existing instance. The result is cast back to BattleSequenceData, so a result of
          // another type throws InvalidCastException.
          global::TheWallData.Data.BattleSequenceData existing = obj.battleSequence;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::TheWallData.Data.BattleSequenceData read = (global::TheWallData.Data.BattleSequenceData)(object)ReadGameData(existing, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          global::TheWallData.Data.BattleSequenceData battleSequence = read;
          // Only a non-null result is stored, so an existing sub-object is never cleared by this
          // field.
          if((object)battleSequence != null) obj.battleSequence = battleSequence;
          break;
        }
        case 7: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          // The existing reference is handed to the shared ReadGameDataReference, and the result
          // is cast to the closed generic type. Fields 7 and 12 follow this pattern and differ
          // only in their type argument.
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
          // Field 8 is assigned without a null guard. Any varint is accepted, and protobuf-net
          // treats nonzero as true.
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
          // The list is appended to in place when it already exists. A new list is created only
          // when restrictionList is null, and it is stored on obj after the loop.
          global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> list = obj.restrictionList;
          global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> original = list;
          if(list == null) list = new global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData>();
          // reader.FieldNumber is 9 here. The do-while reads one element, then uses
          // TryReadFieldHeader to consume the next header only if it is also 9. For the field
          // sequence 9, 9, 10, 9, the first pass adds two elements, case 10 runs, and a second
          // pass of case 9 appends a third element to the list now stored on obj.
          int field = reader.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> target = list;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes ReadTeamRestrictionData build a new element every time, so
            // incoming restrictions never merge into existing list entries.
            global::TheWallData.Data.TeamRestrictionData item = ReadTeamRestrictionData(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            // Elements are added in wire order, so the list keeps the order the writer enumerated
            // it in.
            target.Add(item);
          } while(reader.TryReadFieldHeader(field));
          // If the list was reused, original and list are the same object and nothing is
          // reassigned. If the list was created, for example because restrictionList started null,
          // original is null, the test fails, and the new list is stored on obj on the next line.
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
          // finalLoot is merged in place when it already exists: ReadLootData fills it and returns
          // it, so the assignment below stores the same object.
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
          // As with field 7, the reference is cast to GameDataReference<QuizzPoolData>. A
          // reference of another generic type would throw InvalidCastException.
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
          // Field 13 is assigned directly. A negative count written as ten bytes reads back to the
          // same Int32.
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
          // Fields 14 and 15 mirror field 6: merge through ReadGameData, cast to the concrete
          // type, and store only a non-null result.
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
        // Unknown field numbers still trigger creation of obj before being skipped. A message
        // holding only unknown fields therefore returns a new instance, and fields added by a
        // newer writer do not break this reader.
        default: {
          if((object)obj == null) {
            global::TheWallData.Data.MissionData created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
            obj = created;
          }
          // SkipField consumes the current field according to its wire type, including an entire
          // length-delimited frame, so the next ReadFieldHeader lands on a real header.
          reader.SkipField();
          break;
        }
      }
    }
    // This covers an empty message or frame: the loop never ran, so obj is still whatever the
    // caller passed. A null argument gets a new, registered MissionData, and callers of this
    // method never receive null.
    if((object)obj == null) {
      global::TheWallData.Data.MissionData created;
      ProtoBuf.ProtoReader.NoteObject((object)(created = new TheWallData.Data.MissionData()), reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Serializes a CampaignData as fields 1 to 7. Every member is a reference type and is skipped
  /// when null, so a campaign whose members are all null writes zero bytes and reads back as a new
  /// default CampaignData.
  /// </summary>
  private static void WriteCampaignData(global::TheWallData.Data.CampaignData obj, global::ProtoBuf.ProtoWriter writer) {
    if((object)((object)obj).GetType() != (object)typeof(global::TheWallData.Data.CampaignData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CampaignData), ((object)obj).GetType());
    // Each mission is written as repeated field 1, framed separately and serialized by
    // WriteMissionData. That means every element must be exactly MissionData and not null, because
    // WriteMissionData calls GetType on it.
    global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> allMissions = obj.allMissions;
    if(allMissions != null) {
      global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> missions = allMissions;
      global::System.Collections.Generic.List<global::TheWallData.Data.MissionData>.Enumerator enumerator = missions.GetEnumerator();
      try {
        while(enumerator.MoveNext()) {
          global::TheWallData.Data.MissionData mission = enumerator.Current;
          // Header 10 (field 1, wire type 2) precedes each mission's frame. A campaign with three
          // missions therefore writes three field 1 headers.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)mission, writer);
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
    // startDate and duration are both TimeLength values, written through the same WriteTimeLength
    // as fields 4 and 5. The reader tells them apart only by field number.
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
    // questToUnlock is repeated field 6, written with the same per-element header and frame
    // pattern as allMissions.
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
    // missionMenuBgUrl is written as a plain string field, with no check on its contents.
    global::System.String missionMenuBgUrl = obj.missionMenuBgUrl;
    if(missionMenuBgUrl != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(missionMenuBgUrl, writer);
    }
  }
  /// <summary>
  /// Deserializes CampaignData with the same lazy creation, merge rules and end-of-loop fallback as
  /// ReadMissionData. Both list fields are appended to in place when they already exist.
  /// </summary>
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
          global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> list = obj.allMissions;
          global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> original = list;
          if(list == null) list = new global::System.Collections.Generic.List<global::TheWallData.Data.MissionData>();
          int field = reader.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::TheWallData.Data.MissionData> target = list;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each element is read into a new MissionData. The nested ReadMissionData loop ends at
            // the element's frame boundary, and EndSubItem then returns the reader to the campaign
            // level.
            global::TheWallData.Data.MissionData item = ReadMissionData(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(item);
          } while(reader.TryReadFieldHeader(field));
          // This is the same identity test as in ReadMissionData: a reused list is already
          // attached to obj, and only a newly created list needs assigning.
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
          // An existing startDate is filled in place by ReadTimeLength. Without one,
          // ReadTimeLength creates a TimeLength, even for an empty frame, so the assignment below
          // sees a non-null value for any frame present on the wire.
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
            // Passing null gives every quest element a new instance, mirroring the missions list.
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
        // The default case matches ReadMissionData: create the campaign if needed, then skip the
        // unknown field whole.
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
  /// <summary>
  /// Serializes RefillCurrencyData as three fields that are always present. The currency is a
  /// varint and the two rates are Fixed32 floats. Because currencies 0 to 10 fit in one varint
  /// byte, every output is exactly 12 bytes: 2 for field 1, and 5 each for fields 2 and 3.
  /// </summary>
  private static void WriteRefillCurrencyData(global::GameScripts.RefillCurrencyData obj, global::ProtoBuf.ProtoWriter writer) {
    if((object)((object)obj).GetType() != (object)typeof(global::GameScripts.RefillCurrencyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GameScripts.RefillCurrencyData), ((object)obj).GetType());
    global::TheWallData.Data.Currencies currency = obj.currency;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    // Currency values 0 to 10 are matched one by one. Anything else throws through
    // ThrowEnumException after the field 1 header is written. RewardData's writer maps the same
    // Currencies enum by name.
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
    // Fixed32 fields use header (field shifted left three bits) plus 5, so 21 here and 29 for
    // field 3, followed by the float's four bytes in little-endian order. Values such as NaN are
    // written bit for bit.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(refillRate, writer);
    global::System.Single gemsConversionRate = obj.gemsConversionRate;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
    global::ProtoBuf.ProtoWriter.WriteSingle(gemsConversionRate, writer);
  }
  /// <summary>
  /// Serializes BattleDefinitionData as seven fields, all written unconditionally. The two integer
  /// intervals and the float interval go into frames opened with a null instance, so no recursion
  /// tracking applies to them, and their writers have no type or null check.
  /// </summary>
  private static void WriteBattleDefinitionData(BattleDefinitionData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(BattleDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleDefinitionData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token1 = ProtoWriter.StartSubItem(null, dest); WriteIntInterval(obj.hpInterval, dest); ProtoWriter.EndSubItem(token1, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token2 = ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.actionInterval, dest); ProtoWriter.EndSubItem(token2, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    // Only the three named ValueInterpolation members can be written. The cast to int produces the
    // value on the wire, so changing the enum's numeric values changes the format.
    switch (obj.hpInterpolation) {
      case ValueInterpolation.LINEAR: ProtoWriter.WriteInt32((int)ValueInterpolation.LINEAR, dest); break;
      case ValueInterpolation.EARLY: ProtoWriter.WriteInt32((int)ValueInterpolation.EARLY, dest); break;
      case ValueInterpolation.LATE: ProtoWriter.WriteInt32((int)ValueInterpolation.LATE, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.hpInterpolation); break;
    }
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    // actionInterpolation uses the same three-way mapping as hpInterpolation, but under field 4.
    switch (obj.actionInterpolation) {
      case ValueInterpolation.LINEAR: ProtoWriter.WriteInt32((int)ValueInterpolation.LINEAR, dest); break;
      case ValueInterpolation.EARLY: ProtoWriter.WriteInt32((int)ValueInterpolation.EARLY, dest); break;
      case ValueInterpolation.LATE: ProtoWriter.WriteInt32((int)ValueInterpolation.LATE, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.actionInterpolation); break;
    }
    ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token5 = ProtoWriter.StartSubItem(null, dest); WriteIntInterval(obj.shieldDefense, dest); ProtoWriter.EndSubItem(token5, dest);
    // speed and powFactor are both Fixed32, so together they add 10 bytes to every definition.
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.speed, dest);
    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.powFactor, dest);
  }
  /// <summary>
  /// Compact form of the reader pattern: the instance is created before the switch instead of
  /// inside each case, which has the same effect. The interval readers return the filled value and
  /// it is assigned back, so the update reaches the member whether the interval is passed as a copy
  /// or as a reference.
  /// </summary>
  private static BattleDefinitionData ReadBattleDefinitionData(BattleDefinitionData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new BattleDefinitionData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.hpInterval = ReadIntInterval(value.hpInterval, source); ProtoReader.EndSubItem(token, source); break; }
        case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.actionInterval = ReadFloatInterval(value.actionInterval, source); ProtoReader.EndSubItem(token, source); break; }
        // The varint is converted by ReadValueInterpolation, which receives the current value
        // along with the reader.
        case 3: value.hpInterpolation = ReadValueInterpolation(value.hpInterpolation, source); break;
        case 4: value.actionInterpolation = ReadValueInterpolation(value.actionInterpolation, source); break;
        case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.shieldDefense = ReadIntInterval(value.shieldDefense, source); ProtoReader.EndSubItem(token, source); break; }
        case 6: value.speed = source.ReadSingle(); break;
        case 7: value.powFactor = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    // An empty frame leaves value null after the loop, so a new BattleDefinitionData is created
    // and registered here. This method does not return null.
    if (value == null) { value = new BattleDefinitionData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes BattleEventData as fields 1 to 14. The behaviour enum, the custom vector, the
  /// numeric values and the looping flag are always written. The strings, the sound reference, the
  /// effect and both lists are written only when non-null. The two lists are repeated fields 13 and
  /// 14, one frame per element.
  /// </summary>
  private static void WriteBattleEventData(BattleEventData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(BattleEventData)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleEventData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // Nine named BattleEventBehavior members are accepted. Each is written as its integer cast,
    // and any other value throws after the field 1 header.
    switch (obj.behaviour) {
      case BattleEventBehavior.ASSIGN_TARGET_LIST: ProtoWriter.WriteInt32((int)BattleEventBehavior.ASSIGN_TARGET_LIST, dest); break;
      case BattleEventBehavior.GO_TO_TARGET: ProtoWriter.WriteInt32((int)BattleEventBehavior.GO_TO_TARGET, dest); break;
      case BattleEventBehavior.PLAY_ANIMATION: ProtoWriter.WriteInt32((int)BattleEventBehavior.PLAY_ANIMATION, dest); break;
      case BattleEventBehavior.SEND_PROJECTILE: ProtoWriter.WriteInt32((int)BattleEventBehavior.SEND_PROJECTILE, dest); break;
      case BattleEventBehavior.GO_TO_BATTLEPOSITION: ProtoWriter.WriteInt32((int)BattleEventBehavior.GO_TO_BATTLEPOSITION, dest); break;
      case BattleEventBehavior.APPLY_EFFECT: ProtoWriter.WriteInt32((int)BattleEventBehavior.APPLY_EFFECT, dest); break;
      case BattleEventBehavior.ACTION_IS_COMPLETE: ProtoWriter.WriteInt32((int)BattleEventBehavior.ACTION_IS_COMPLETE, dest); break;
      case BattleEventBehavior.SPAWN_UNIT: ProtoWriter.WriteInt32((int)BattleEventBehavior.SPAWN_UNIT, dest); break;
      case BattleEventBehavior.CHANCE_TO_CONTINUE: ProtoWriter.WriteInt32((int)BattleEventBehavior.CHANCE_TO_CONTINUE, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.behaviour); break;
    }
    // customVector is written unconditionally in a frame opened with null. Its body is 15 bytes,
    // three Fixed32 floats with their headers.
    ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token2 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.customVector, dest); ProtoWriter.EndSubItem(token2, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.customValue, dest);
    if (obj.spineAnimation != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.spineAnimation, dest); }
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.spineAnimationIsLooping, dest);
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.timeScale, dest);
    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.animationDuration, dest);
    ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.duration, dest);
    if (obj.customString != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.customString, dest); }
    // playSound is a GameDataReference written by the shared reference writer. The reader casts it
    // back to GameDataReference<SoundData>.
    if (obj.playSound != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.playSound, dest); WriteGameDataReference(obj.playSound, dest); ProtoWriter.EndSubItem(token, dest); }
    ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.soundVolume, dest);
    // effectData recurses into WriteSkillEffectData, whose data can itself nest further effects.
    // Passing the instance to StartSubItem lets protobuf-net's recursion check catch a cycle once
    // nesting gets deep.
    if (obj.effectData != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.effectData, dest); WriteSkillEffectData(obj.effectData, dest); ProtoWriter.EndSubItem(token, dest); }
    // cinematicData elements are each framed under field 13. An empty list writes nothing and
    // reads back as whatever list the target already had.
    if (obj.cinematicData != null) foreach (CinematicActionData item in obj.cinematicData) { ProtoWriter.WriteFieldHeader(13, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCinematicActionData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.projectiles != null) foreach (ProjectileData item in obj.projectiles) { ProtoWriter.WriteFieldHeader(14, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteProjectileData(item, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Strings are assigned straight from ReadString, without the null guard the MissionData reader
  /// uses. Lists use ?? so that reading into an existing instance appends to its lists, and a list
  /// that was null is replaced with a new one.
  /// </summary>
  private static BattleEventData ReadBattleEventData(BattleEventData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new BattleEventData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.behaviour = ReadBattleEventBehavior(value.behaviour, source); break;
        case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.customVector = ReadVector3Data(value.customVector, source); ProtoReader.EndSubItem(token, source); break; }
        case 3: value.customValue = source.ReadSingle(); break;
        case 4: value.spineAnimation = source.ReadString(); break;
        case 5: value.spineAnimationIsLooping = source.ReadBoolean(); break;
        case 6: value.timeScale = source.ReadSingle(); break;
        case 7: value.animationDuration = source.ReadSingle(); break;
        case 8: value.duration = source.ReadSingle(); break;
        case 9: value.customString = source.ReadString(); break;
        case 10: { SubItemToken token = ProtoReader.StartSubItem(source); value.playSound = (GameDataReference<SoundData>)ReadGameDataReference(value.playSound, source); ProtoReader.EndSubItem(token, source); break; }
        case 11: value.soundVolume = source.ReadSingle(); break;
        case 12: { SubItemToken token = ProtoReader.StartSubItem(source); value.effectData = ReadSkillEffectData(value.effectData, source); ProtoReader.EndSubItem(token, source); break; }
        // The do-while runs once for the header the switch already read, then keeps going while
        // the next header is also 13. Because the list is stored back on value, a later, separated
        // run of field 13 appends to the same list.
        case 13: { List<CinematicActionData> list = value.cinematicData ?? new List<CinematicActionData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCinematicActionData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(13)); value.cinematicData = list; break; }
        case 14: { List<ProjectileData> list = value.projectiles ?? new List<ProjectileData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadProjectileData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(14)); value.projectiles = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new BattleEventData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes BattleTargetDefinition as three enums and an int, all unconditional. Each enum is
  /// mapped member by member, so adding an enum member without adding a case here makes writing
  /// that value throw.
  /// </summary>
  private static void WriteBattleTargetDefinition(BattleTargetDefinition obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(BattleTargetDefinition)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleTargetDefinition), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch (obj.battleSide) {
      case BattleSide.SELF: ProtoWriter.WriteInt32((int)BattleSide.SELF, dest); break;
      case BattleSide.OPPONENT: ProtoWriter.WriteInt32((int)BattleSide.OPPONENT, dest); break;
      case BattleSide.ALL: ProtoWriter.WriteInt32((int)BattleSide.ALL, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.battleSide); break;
    }
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    // battleTarget accepts 25 named members. For example, HERO_AND_BEAST is written as its
    // underlying integer after header byte 16 (field 2, varint).
    switch (obj.battleTarget) {
      case BattleTarget.HERO: ProtoWriter.WriteInt32((int)BattleTarget.HERO, dest); break;
      case BattleTarget.BEAST: ProtoWriter.WriteInt32((int)BattleTarget.BEAST, dest); break;
      case BattleTarget.HERO_AND_BEAST: ProtoWriter.WriteInt32((int)BattleTarget.HERO_AND_BEAST, dest); break;
      case BattleTarget.LEGION: ProtoWriter.WriteInt32((int)BattleTarget.LEGION, dest); break;
      case BattleTarget.LEGION_RANDOM_ROW: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_RANDOM_ROW, dest); break;
      case BattleTarget.LEGION_SAME_ROW: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_SAME_ROW, dest); break;
      case BattleTarget.LEGION_SAME_ROW_AND_BEAST: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_SAME_ROW_AND_BEAST, dest); break;
      case BattleTarget.LEGION_LINE0: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE0, dest); break;
      case BattleTarget.LEGION_LINE1: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE1, dest); break;
      case BattleTarget.LEGION_LINE2: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE2, dest); break;
      case BattleTarget.LEGION_LINE3: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE3, dest); break;
      case BattleTarget.LEGION_LINE4: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE4, dest); break;
      case BattleTarget.LEGION_LINE5: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE5, dest); break;
      case BattleTarget.LEGION_ROWINFRONT: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_ROWINFRONT, dest); break;
      case BattleTarget.LEGION_FRONT: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_FRONT, dest); break;
      case BattleTarget.LEGION_BACK: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_BACK, dest); break;
      case BattleTarget.LEGION_MAGE: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_MAGE, dest); break;
      case BattleTarget.LEGION_ARCHER: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_ARCHER, dest); break;
      case BattleTarget.LEGION_TANK: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_TANK, dest); break;
      case BattleTarget.LEGION_SOLDIER: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_SOLDIER, dest); break;
      case BattleTarget.LEGION_HEALER: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_HEALER, dest); break;
      case BattleTarget.LEGION_THIEF: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_THIEF, dest); break;
      case BattleTarget.LEGION_BRUTE: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_BRUTE, dest); break;
      case BattleTarget.RANDOM: ProtoWriter.WriteInt32((int)BattleTarget.RANDOM, dest); break;
      case BattleTarget.ALL: ProtoWriter.WriteInt32((int)BattleTarget.ALL, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.battleTarget); break;
    }
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    // priorityTarget accepts 12 named BattlePriorityTarget members, using the same explicit
    // mapping as the other enums.
    switch (obj.priorityTarget) {
      case BattlePriorityTarget.RANDOM: ProtoWriter.WriteInt32((int)BattlePriorityTarget.RANDOM, dest); break;
      case BattlePriorityTarget.RANDOM_ROW: ProtoWriter.WriteInt32((int)BattlePriorityTarget.RANDOM_ROW, dest); break;
      case BattlePriorityTarget.CLOSEST: ProtoWriter.WriteInt32((int)BattlePriorityTarget.CLOSEST, dest); break;
      case BattlePriorityTarget.SAME_ROW_FRONT: ProtoWriter.WriteInt32((int)BattlePriorityTarget.SAME_ROW_FRONT, dest); break;
      case BattlePriorityTarget.SAME_ROW_BACK: ProtoWriter.WriteInt32((int)BattlePriorityTarget.SAME_ROW_BACK, dest); break;
      case BattlePriorityTarget.CENTER: ProtoWriter.WriteInt32((int)BattlePriorityTarget.CENTER, dest); break;
      case BattlePriorityTarget.SELF_GRIDPOSITION: ProtoWriter.WriteInt32((int)BattlePriorityTarget.SELF_GRIDPOSITION, dest); break;
      case BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF: ProtoWriter.WriteInt32((int)BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF, dest); break;
      case BattlePriorityTarget.SAME_ROW: ProtoWriter.WriteInt32((int)BattlePriorityTarget.SAME_ROW, dest); break;
      case BattlePriorityTarget.SAME_COLUMN: ProtoWriter.WriteInt32((int)BattlePriorityTarget.SAME_COLUMN, dest); break;
      case BattlePriorityTarget.FRONT: ProtoWriter.WriteInt32((int)BattlePriorityTarget.FRONT, dest); break;
      case BattlePriorityTarget.BACK: ProtoWriter.WriteInt32((int)BattlePriorityTarget.BACK, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.priorityTarget); break;
    }
    // targetAmount is always written. Zero still produces the two bytes 32 and 0.
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.targetAmount, dest);
  }
  /// <summary>
  /// Reads the three enums through their Read helpers, each passed the current value, and reads
  /// targetAmount directly. Absent fields keep their current values.
  /// </summary>
  private static BattleTargetDefinition ReadBattleTargetDefinition(BattleTargetDefinition value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new BattleTargetDefinition(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.battleSide = ReadBattleSide(value.battleSide, source); break;
        case 2: value.battleTarget = ReadBattleTarget(value.battleTarget, source); break;
        case 3: value.priorityTarget = ReadBattlePriorityTarget(value.priorityTarget, source); break;
        case 4: value.targetAmount = source.ReadInt32(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new BattleTargetDefinition(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes BattleTeamData using field numbers 4 to 8. Numbers 1 to 3 are not written here, and
  /// the reader handles them only through SkipField. Every member is optional, so a team whose
  /// members are all null writes an empty frame, which the reader turns into a new BattleTeamData.
  /// </summary>
  private static void WriteBattleTeamData(BattleTeamData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(BattleTeamData)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleTeamData), obj.GetType());
    if (obj.support != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.support, dest); WriteGameDataReference(obj.support, dest); ProtoWriter.EndSubItem(token, dest); }
    // heroModel, beastModel and legionModel all go through WriteBattleUnitModelData. The field
    // number is what tells them apart when they are read back.
    if (obj.heroModel != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.heroModel, dest); WriteBattleUnitModelData(obj.heroModel, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.beastModel != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.beastModel, dest); WriteBattleUnitModelData(obj.beastModel, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.legionModel != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.legionModel, dest); WriteBattleUnitModelData(obj.legionModel, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.battleIA != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.battleIA, dest); WriteGameDataReference(obj.battleIA, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Each model is read by ReadBattleUnitModelData and cast to HeroModelData, BeastModelData or
  /// LegionModelData according to its field. Data that yields a different model type throws
  /// InvalidCastException.
  /// </summary>
  private static BattleTeamData ReadBattleTeamData(BattleTeamData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new BattleTeamData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 4: { SubItemToken token = ProtoReader.StartSubItem(source); value.support = (GameDataReference<BattleSupportData>)ReadGameDataReference(value.support, source); ProtoReader.EndSubItem(token, source); break; }
        case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.heroModel = (HeroModelData)ReadBattleUnitModelData(value.heroModel, source); ProtoReader.EndSubItem(token, source); break; }
        case 6: { SubItemToken token = ProtoReader.StartSubItem(source); value.beastModel = (BeastModelData)ReadBattleUnitModelData(value.beastModel, source); ProtoReader.EndSubItem(token, source); break; }
        case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.legionModel = (LegionModelData)ReadBattleUnitModelData(value.legionModel, source); ProtoReader.EndSubItem(token, source); break; }
        // battleIA is cast to GameDataReference<BattleIAData> and support to
        // GameDataReference<BattleSupportData>, even though both are written by the same reference
        // writer.
        case 8: { SubItemToken token = ProtoReader.StartSubItem(source); value.battleIA = (GameDataReference<BattleIAData>)ReadGameDataReference(value.battleIA, source); ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new BattleTeamData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes BattleWaveData as fields 1 to 13. Only timeLength is unconditional. The two teams,
  /// the arena reference, the dialogs and the pool references are framed. The five script strings
  /// and two intro texts are plain string fields, skipped when null.
  /// </summary>
  private static void WriteBattleWaveData(BattleWaveData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(BattleWaveData)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleWaveData), obj.GetType());
    if (obj.arenaData != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.arenaData, dest); WriteGameDataReference(obj.arenaData, dest); ProtoWriter.EndSubItem(token, dest); }
    // teamA and teamB share WriteBattleTeamData. Their order on the wire is fixed by field number
    // (2 then 3), not by any property of the teams.
    if (obj.teamA != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.teamA, dest); WriteBattleTeamData(obj.teamA, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.teamB != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.teamB, dest); WriteBattleTeamData(obj.teamB, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.introTitle != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.introTitle, dest); }
    if (obj.introSubtitle != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.introSubtitle, dest); }
    if (obj.introScript != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.introScript, dest); }
    if (obj.betweenRoundScript != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.betweenRoundScript, dest); }
    if (obj.winningScript != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.winningScript, dest); }
    if (obj.losingScript != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.losingScript, dest); }
    // drawFromPool is repeated field 10, with one framed reference per entry. The reader rebuilds
    // it as GameDataReference<LootPoolData> elements.
    if (obj.drawFromPool != null) foreach (GameDataReference<LootPoolData> item in obj.drawFromPool) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoWriter.EndSubItem(token, dest); }
    // introDialog and outroDialog use the general WriteGameData and are cast back to TutorialData
    // when read.
    if (obj.introDialog != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.introDialog, dest); WriteGameData(obj.introDialog, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.outroDialog != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.outroDialog, dest); WriteGameData(obj.outroDialog, dest); ProtoWriter.EndSubItem(token, dest); }
    ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.timeLength, dest);
  }
  /// <summary>
  /// Teams are merged into any existing teamA and teamB, because the current instances are passed
  /// to ReadBattleTeamData.
  /// </summary>
  private static BattleWaveData ReadBattleWaveData(BattleWaveData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new BattleWaveData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.arenaData = (GameDataReference<BattleArenaData>)ReadGameDataReference(value.arenaData, source); ProtoReader.EndSubItem(token, source); break; }
        case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.teamA = ReadBattleTeamData(value.teamA, source); ProtoReader.EndSubItem(token, source); break; }
        case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.teamB = ReadBattleTeamData(value.teamB, source); ProtoReader.EndSubItem(token, source); break; }
        case 4: value.introTitle = source.ReadString(); break;
        case 5: value.introSubtitle = source.ReadString(); break;
        case 6: value.introScript = source.ReadString(); break;
        case 7: value.betweenRoundScript = source.ReadString(); break;
        case 8: value.winningScript = source.ReadString(); break;
        case 9: value.losingScript = source.ReadString(); break;
        // Each pool entry is read with null, so every element is a new reference object added
        // after any entries the list already held.
        case 10: { List<GameDataReference<LootPoolData>> list = value.drawFromPool ?? new List<GameDataReference<LootPoolData>>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add((GameDataReference<LootPoolData>)ReadGameDataReference(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(10)); value.drawFromPool = list; break; }
        case 11: { SubItemToken token = ProtoReader.StartSubItem(source); value.introDialog = (TutorialData)ReadGameData(value.introDialog, source); ProtoReader.EndSubItem(token, source); break; }
        case 12: { SubItemToken token = ProtoReader.StartSubItem(source); value.outroDialog = (TutorialData)ReadGameData(value.outroDialog, source); ProtoReader.EndSubItem(token, source); break; }
        case 13: value.timeLength = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new BattleWaveData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes BuildingAttribute as fields 1 to 8. maxCycle is the only unconditional member.
  /// AdditionalPrefabs is a repeated string field, and techModificator is a repeated framed object
  /// field.
  /// </summary>
  private static void WriteBuildingAttribute(BuildingAttribute obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(BuildingAttribute)) TypeModel.ThrowUnexpectedSubtype(typeof(BuildingAttribute), obj.GetType());
    if (obj.cyclicReward != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.cyclicReward, dest); WriteLootData(obj.cyclicReward, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.timeToCollect != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.timeToCollect, dest); WriteTimeLength(obj.timeToCollect, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.buildingTime != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.buildingTime, dest); WriteTimeLength(obj.buildingTime, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.description != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.description, dest); }
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.maxCycle, dest);
    // Strings are already length-delimited, so each prefab name needs only its field 6 header and
    // no StartSubItem frame. Three names produce three separate header-length-bytes groups.
    if (obj.AdditionalPrefabs != null) foreach (string item in obj.AdditionalPrefabs) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(item, dest); }
    if (obj.CostData != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.CostData, dest); WriteCostData(obj.CostData, dest); ProtoWriter.EndSubItem(token, dest); }
    // techModificator elements are framed under field 8, each written by WriteResearchValueData.
    if (obj.techModificator != null) foreach (ResearchValueData item in obj.techModificator) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteResearchValueData(item, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Fills BuildingAttribute fields. The two TimeLength members and the cost data are merged into
  /// existing instances when present.
  /// </summary>
  private static BuildingAttribute ReadBuildingAttribute(BuildingAttribute value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new BuildingAttribute(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.cyclicReward = ReadLootData(value.cyclicReward, source); ProtoReader.EndSubItem(token, source); break; }
        case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.timeToCollect = ReadTimeLength(value.timeToCollect, source); ProtoReader.EndSubItem(token, source); break; }
        case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.buildingTime = ReadTimeLength(value.buildingTime, source); ProtoReader.EndSubItem(token, source); break; }
        case 4: value.description = source.ReadString(); break;
        case 5: value.maxCycle = source.ReadInt32(); break;
        // Repeated strings are read back without frames, mirroring the writer. The loop continues
        // while the next header is field 6, and appends to any existing AdditionalPrefabs list.
        case 6: { List<string> list = value.AdditionalPrefabs ?? new List<string>(); do { list.Add(source.ReadString()); } while (source.TryReadFieldHeader(6)); value.AdditionalPrefabs = list; break; }
        case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.CostData = ReadCostData(value.CostData, source); ProtoReader.EndSubItem(token, source); break; }
        case 8: { List<ResearchValueData> list = value.techModificator ?? new List<ResearchValueData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadResearchValueData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(8)); value.techModificator = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new BuildingAttribute(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes ChatData as up to three optional strings. A ChatData with all three null produces
  /// no bytes and reads back as a new empty ChatData.
  /// </summary>
  private static void WriteChatData(ChatData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(ChatData)) TypeModel.ThrowUnexpectedSubtype(typeof(ChatData), obj.GetType());
    if (obj.senderName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.senderName, dest); }
    if (obj.text != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.text, dest); }
    if (obj.channel != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.channel, dest); }
  }
  /// <summary>
  /// Assigns each string field straight from the wire. A repeated field number overwrites the
  /// earlier value.
  /// </summary>
  private static ChatData ReadChatData(ChatData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new ChatData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.senderName = source.ReadString(); break;
        case 2: value.text = source.ReadString(); break;
        case 3: value.channel = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new ChatData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes CinematicActionData. objectName and actionScript are optional strings, animations
  /// is repeated framed field 2, and executeNextActionIn is always written as a Fixed32 float.
  /// </summary>
  private static void WriteCinematicActionData(CinematicActionData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(CinematicActionData)) TypeModel.ThrowUnexpectedSubtype(typeof(CinematicActionData), obj.GetType());
    if (obj.objectName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.objectName, dest); }
    if (obj.animations != null) foreach (GameAnimationData item in obj.animations) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteGameAnimationData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.actionScript != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.actionScript, dest); }
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.executeNextActionIn, dest);
  }
  /// <summary>
  /// Reads CinematicActionData. New animation elements are appended to any existing list, each
  /// created fresh by ReadGameAnimationData.
  /// </summary>
  private static CinematicActionData ReadCinematicActionData(CinematicActionData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new CinematicActionData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.objectName = source.ReadString(); break;
        case 2: { List<GameAnimationData> list = value.animations ?? new List<GameAnimationData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadGameAnimationData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(2)); value.animations = list; break; }
        case 3: value.actionScript = source.ReadString(); break;
        case 4: value.executeNextActionIn = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new CinematicActionData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// CinematicData holds only a list of actions, written as repeated field 1. An empty or null list
  /// gives an empty message, which reads back as a new CinematicData whose actions field is left as
  /// its constructor set it.
  /// </summary>
  private static void WriteCinematicData(CinematicData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(CinematicData)) TypeModel.ThrowUnexpectedSubtype(typeof(CinematicData), obj.GetType());
    if (obj.actions != null) foreach (CinematicActionData item in obj.actions) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCinematicActionData(item, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  private static CinematicData ReadCinematicData(CinematicData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new CinematicData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { List<CinematicActionData> list = value.actions ?? new List<CinematicActionData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCinematicActionData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.actions = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new CinematicData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// CinematicSequenceData nests one level further. Each CinematicData is framed under field 1, and
  /// inside it each action is framed again, so a sequence is frames within frames, each closed by
  /// its own EndSubItem.
  /// </summary>
  private static void WriteCinematicSequenceData(CinematicSequenceData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(CinematicSequenceData)) TypeModel.ThrowUnexpectedSubtype(typeof(CinematicSequenceData), obj.GetType());
    if (obj.cinematicDatas != null) foreach (CinematicData item in obj.cinematicDatas) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteCinematicData(item, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  private static CinematicSequenceData ReadCinematicSequenceData(CinematicSequenceData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new CinematicSequenceData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        // Each sequence element is read with null, so every CinematicData is new. Its own field 1
        // loop ends at the element's frame boundary.
        case 1: { List<CinematicData> list = value.cinematicDatas ?? new List<CinematicData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadCinematicData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.cinematicDatas = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new CinematicSequenceData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Writes an integer interval as min (field 1) and max (field 2), both unconditional varints.
  /// There is no type or null check and no ordering check. For example, min 5 and max 10 produce
  /// the four bytes 8, 5, 16, 10. Callers supply the surrounding frame.
  /// </summary>
  private static void WriteIntInterval(IntInterval obj, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.min, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.max, dest);
  }
  /// <summary>
  /// Fills and returns the value passed in and never creates one. Fields absent from the frame keep
  /// the incoming min or max. No relation between min and max is enforced, so the data may produce
  /// min greater than max.
  /// </summary>
  private static IntInterval ReadIntInterval(IntInterval value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: value.min = source.ReadInt32(); break;
        case 2: value.max = source.ReadInt32(); break;
        default: source.SkipField(); break;
      }
    }
    return value;
  }
  /// <summary>
  /// Same layout as the integer interval but with Fixed32 floats. Every body is exactly 10 bytes:
  /// two one-byte headers and two four-byte floats.
  /// </summary>
  private static void WriteFloatInterval(FloatInterval obj, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.min, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.max, dest);
  }
  /// <summary>
  /// Reads min and max as floats into the value passed in. Unknown fields inside the interval frame
  /// are skipped.
  /// </summary>
  private static FloatInterval ReadFloatInterval(FloatInterval value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: value.min = source.ReadSingle(); break;
        case 2: value.max = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    return value;
  }
  /// <summary>
  /// Writes the six decay values d0 to d5 as Fixed32 fields 1 to 6. Every body is 30 bytes, and
  /// with its header and length byte a decay table costs 32 bytes inside SkillEffectData.
  /// </summary>
  private static void WriteDecayData(DecayData obj, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.d0, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.d1, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.d2, dest);
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.d3, dest);
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.d4, dest);
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.d5, dest);
  }
  /// <summary>
  /// Fills the six decay values into the given value. Any subset may be present, and the rest keep
  /// their incoming values.
  /// </summary>
  private static DecayData ReadDecayData(DecayData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: value.d0 = source.ReadSingle(); break;
        case 2: value.d1 = source.ReadSingle(); break;
        case 3: value.d2 = source.ReadSingle(); break;
        case 4: value.d3 = source.ReadSingle(); break;
        case 5: value.d4 = source.ReadSingle(); break;
        case 6: value.d5 = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    return value;
  }  private static void WriteVector3Data(Vector3Data obj, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.x, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.y, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.z, dest);
  }
  /// <summary>
  /// Fills x, y and z into the given vector. Components absent from the data keep their current
  /// values instead of resetting to zero.
  /// </summary>
  private static Vector3Data ReadVector3Data(Vector3Data value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: value.x = source.ReadSingle(); break;
        case 2: value.y = source.ReadSingle(); break;
        case 3: value.z = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    return value;
  }
  /// <summary>
  /// Two-component form of the vector writer: x and y as Fixed32 fields 1 and 2, giving a 10-byte
  /// body.
  /// </summary>
  private static void WriteVecto2Data(Vecto2Data obj, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.x, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.y, dest);
  }
  private static Vecto2Data ReadVecto2Data(Vecto2Data value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: value.x = source.ReadSingle(); break;
        case 2: value.y = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    return value;
  }
  /// <summary>
  /// Each colour channel is a byte written as a varint, so channels below 128 take one byte and 128
  /// to 255 take two. For example, r = 200 becomes header 8 followed by 0xC8 0x01. A body therefore
  /// runs from 8 to 12 bytes.
  /// </summary>
  private static void WriteColor4BData(Color4BData obj, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteByte(obj.r, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteByte(obj.g, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteByte(obj.b, dest);
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteByte(obj.a, dest);
  }
  /// <summary>
  /// Reads the four channels with ReadByte into the given colour. Channels absent from the data
  /// keep their incoming values.
  /// </summary>
  private static Color4BData ReadColor4BData(Color4BData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: value.r = source.ReadByte(); break;
        case 2: value.g = source.ReadByte(); break;
        case 3: value.b = source.ReadByte(); break;
        case 4: value.a = source.ReadByte(); break;
        default: source.SkipField(); break;
      }
    }
    return value;
  }

  /// <summary>
  /// LevelData has the single member xpRequired, always written, so even a zero requirement
  /// produces the two bytes 8 and 0.
  /// </summary>
  private static void WriteLevelData(LevelData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(LevelData)) TypeModel.ThrowUnexpectedSubtype(typeof(LevelData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.xpRequired, dest);
  }
  /// <summary>
  /// Returns a LevelData whether or not field 1 is present. An empty frame gives a new default
  /// instance.
  /// </summary>
  private static LevelData ReadLevelData(LevelData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.xpRequired = source.ReadInt32(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes IslandLocationData. The location enum accepts Right, Center and Left. name and
  /// prefabName are optional. position and scale are always written as 15-byte vector bodies in
  /// null-instance frames.
  /// </summary>
  private static void WriteIslandLocationData(IslandLocationData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(IslandLocationData)) TypeModel.ThrowUnexpectedSubtype(typeof(IslandLocationData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch (obj.IslandLocationType) {
      case IslandLocationType.Right: ProtoWriter.WriteInt32((int)IslandLocationType.Right, dest); break;
      case IslandLocationType.Center: ProtoWriter.WriteInt32((int)IslandLocationType.Center, dest); break;
      case IslandLocationType.Left: ProtoWriter.WriteInt32((int)IslandLocationType.Left, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.IslandLocationType); break;
    }
    if (obj.name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.name, dest); }
    if (obj.prefabName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.prefabName, dest); }
    ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token4 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.position, dest); ProtoWriter.EndSubItem(token4, dest);
    ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token5 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.scale, dest); ProtoWriter.EndSubItem(token5, dest);
  }
  /// <summary>
  /// Merges into the given instance. position and scale are passed in and assigned back, so absent
  /// vector components keep their values.
  /// </summary>
  private static IslandLocationData ReadIslandLocationData(IslandLocationData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new IslandLocationData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.IslandLocationType = ReadIslandLocationType(value.IslandLocationType, source); break;
        case 2: value.name = source.ReadString(); break;
        case 3: value.prefabName = source.ReadString(); break;
        case 4: { SubItemToken token = ProtoReader.StartSubItem(source); value.position = ReadVector3Data(value.position, source); ProtoReader.EndSubItem(token, source); break; }
        case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.scale = ReadVector3Data(value.scale, source); ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new IslandLocationData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes LootData: rewards as repeated framed field 1, weight as an unconditional Fixed32,
  /// and mysteryCardPrefab as an optional string. A loot with no rewards still writes its 5-byte
  /// weight field.
  /// </summary>
  private static void WriteLootData(LootData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(LootData)) TypeModel.ThrowUnexpectedSubtype(typeof(LootData), obj.GetType());
    if (obj.rewards != null) foreach (RewardData item in obj.rewards) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteRewardData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.weight, dest);
    if (obj.mysteryCardPrefab != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.mysteryCardPrefab, dest); }
  }
  private static LootData ReadLootData(LootData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new LootData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        // rewards is typed IList here. A new List is created only when it is null, and an existing
        // list, whatever its implementation, is appended to.
        case 1: { IList<RewardData> list = value.rewards ?? new List<RewardData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadRewardData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(1)); value.rewards = list; break; }
        case 2: value.weight = source.ReadSingle(); break;
        case 3: value.mysteryCardPrefab = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new LootData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes ObtainConditionData: rarity as an unconditional varint and cost as an optional
  /// frame written by WriteCostData.
  /// </summary>
  private static void WriteObtainConditionData(ObtainConditionData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(ObtainConditionData)) TypeModel.ThrowUnexpectedSubtype(typeof(ObtainConditionData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.rarity, dest);
    if (obj.cost != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Reads rarity and merges cost into any existing cost object.
  /// </summary>
  private static ObtainConditionData ReadObtainConditionData(ObtainConditionData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new ObtainConditionData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.rarity = source.ReadInt32(); break;
        case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new ObtainConditionData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes PredicateData as three optional strings, fields 1 to 3, with no validation of their
  /// contents.
  /// </summary>
  private static void WritePredicateData(PredicateData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(PredicateData)) TypeModel.ThrowUnexpectedSubtype(typeof(PredicateData), obj.GetType());
    if (obj.predicate != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.predicate, dest); }
    if (obj.restrictionContext != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.restrictionContext, dest); }
    if (obj.description != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.description, dest); }
  }
  /// <summary>
  /// Each string is assigned as read. Absent fields keep their current values.
  /// </summary>
  private static PredicateData ReadPredicateData(PredicateData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new PredicateData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.predicate = source.ReadString(); break;
        case 2: value.restrictionContext = source.ReadString(); break;
        case 3: value.description = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new PredicateData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes ProjectileData. The two prefab names and two scripts are optional strings.
  /// explosionDelay, speed and apexHeight are unconditional floats. effectData, when present, is
  /// framed under field 6 and written by WriteSkillEffectData.
  /// </summary>
  private static void WriteProjectileData(ProjectileData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(ProjectileData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProjectileData), obj.GetType());
    if (obj.inAirPrefabName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.inAirPrefabName, dest); }
    if (obj.explosionPrefabName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.explosionPrefabName, dest); }
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.explosionDelay, dest);
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.speed, dest);
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.apexHeight, dest);
    if (obj.effectData != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.effectData, dest); WriteSkillEffectData(obj.effectData, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.onStartToMoveScript != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(obj.onStartToMoveScript, dest); }
    if (obj.onExplosionScript != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.onExplosionScript, dest); }
  }
  /// <summary>
  /// Reads ProjectileData. effectData is merged into any existing instance, and the scalar fields
  /// overwrite.
  /// </summary>
  private static ProjectileData ReadProjectileData(ProjectileData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new ProjectileData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.inAirPrefabName = source.ReadString(); break;
        case 2: value.explosionPrefabName = source.ReadString(); break;
        case 3: value.explosionDelay = source.ReadSingle(); break;
        case 4: value.speed = source.ReadSingle(); break;
        case 5: value.apexHeight = source.ReadSingle(); break;
        case 6: { SubItemToken token = ProtoReader.StartSubItem(source); value.effectData = ReadSkillEffectData(value.effectData, source); ProtoReader.EndSubItem(token, source); break; }
        case 7: value.onStartToMoveScript = source.ReadString(); break;
        case 8: value.onExplosionScript = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new ProjectileData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes RewardData as fields 1 to 16. The currency enum, quantity, refillRate,
  /// increaseMaxEnergy and gameStars are written every time. Each reference, model and string is
  /// written only when non-null. A reward can carry several of them at once, such as a beast
  /// reference and a beast model.
  /// </summary>
  private static void WriteRewardData(RewardData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(RewardData)) TypeModel.ThrowUnexpectedSubtype(typeof(RewardData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // All eleven Currencies members are mapped by name, from None to Irrational. Each is written
    // as its integer cast, so the wire values follow the enum's numeric values.
    switch (obj.currency) {
      case Currencies.None: ProtoWriter.WriteInt32((int)Currencies.None, dest); break;
      case Currencies.Gold: ProtoWriter.WriteInt32((int)Currencies.Gold, dest); break;
      case Currencies.Diamonds: ProtoWriter.WriteInt32((int)Currencies.Diamonds, dest); break;
      case Currencies.Upgrade: ProtoWriter.WriteInt32((int)Currencies.Upgrade, dest); break;
      case Currencies.Point: ProtoWriter.WriteInt32((int)Currencies.Point, dest); break;
      case Currencies.Nutrition: ProtoWriter.WriteInt32((int)Currencies.Nutrition, dest); break;
      case Currencies.FreePoint: ProtoWriter.WriteInt32((int)Currencies.FreePoint, dest); break;
      case Currencies.vipPoint: ProtoWriter.WriteInt32((int)Currencies.vipPoint, dest); break;
      case Currencies.FreeTry: ProtoWriter.WriteInt32((int)Currencies.FreeTry, dest); break;
      case Currencies.Random: ProtoWriter.WriteInt32((int)Currencies.Random, dest); break;
      case Currencies.Irrational: ProtoWriter.WriteInt32((int)Currencies.Irrational, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.currency); break;
    }
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.quantity, dest);
    if (obj.beast != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.beast, dest); WriteGameDataReference(obj.beast, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.hero != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.hero, dest); WriteGameDataReference(obj.hero, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.legion != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.legion, dest); WriteGameDataReference(obj.legion, dest); ProtoWriter.EndSubItem(token, dest); }
    // The three models share WriteBattleUnitModelData, as in BattleTeamData, but under fields 6 to
    // 8 here.
    if (obj.beastModel != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.beastModel, dest); WriteBattleUnitModelData(obj.beastModel, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.heroModel != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.heroModel, dest); WriteBattleUnitModelData(obj.heroModel, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.legionModel != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.legionModel, dest); WriteBattleUnitModelData(obj.legionModel, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.actionScript != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.actionScript, dest); }
    ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.refillRate, dest);
    if (obj.genericResource != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.genericResource, dest); WriteGameDataReference(obj.genericResource, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.drawFromPool != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.drawFromPool, dest); WriteGameDataReference(obj.drawFromPool, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.gacha != null) { ProtoWriter.WriteFieldHeader(13, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.gacha, dest); WriteGameDataReference(obj.gacha, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.mysteryCardPrefab != null) { ProtoWriter.WriteFieldHeader(14, WireType.String, dest); ProtoWriter.WriteString(obj.mysteryCardPrefab, dest); }
    // increaseMaxEnergy and gameStars close the message as unconditional varints, fields 15 and
    // 16. Header 128 for field 16 needs two varint bytes.
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.increaseMaxEnergy, dest);
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.gameStars, dest);
  }
  /// <summary>
  /// Reads RewardData. Each reference is cast to its concrete GameDataReference type and each model
  /// to its concrete model type, and a mismatch throws InvalidCastException.
  /// </summary>
  private static RewardData ReadRewardData(RewardData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new RewardData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.currency = ReadCurrencies(value.currency, source); break;
        case 2: value.quantity = source.ReadInt32(); break;
        case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.beast = (GameDataReference<BeastData>)ReadGameDataReference(value.beast, source); ProtoReader.EndSubItem(token, source); break; }
        case 4: { SubItemToken token = ProtoReader.StartSubItem(source); value.hero = (GameDataReference<HeroData>)ReadGameDataReference(value.hero, source); ProtoReader.EndSubItem(token, source); break; }
        case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.legion = (GameDataReference<LegionData>)ReadGameDataReference(value.legion, source); ProtoReader.EndSubItem(token, source); break; }
        case 6: { SubItemToken token = ProtoReader.StartSubItem(source); value.beastModel = (BeastModelData)ReadBattleUnitModelData(value.beastModel, source); ProtoReader.EndSubItem(token, source); break; }
        case 7: { SubItemToken token = ProtoReader.StartSubItem(source); value.heroModel = (HeroModelData)ReadBattleUnitModelData(value.heroModel, source); ProtoReader.EndSubItem(token, source); break; }
        case 8: { SubItemToken token = ProtoReader.StartSubItem(source); value.legionModel = (LegionModelData)ReadBattleUnitModelData(value.legionModel, source); ProtoReader.EndSubItem(token, source); break; }
        case 9: value.actionScript = source.ReadString(); break;
        case 10: value.refillRate = source.ReadSingle(); break;
        case 11: { SubItemToken token = ProtoReader.StartSubItem(source); value.genericResource = (GameDataReference<GenericResource>)ReadGameDataReference(value.genericResource, source); ProtoReader.EndSubItem(token, source); break; }
        case 12: { SubItemToken token = ProtoReader.StartSubItem(source); value.drawFromPool = (GameDataReference<LootPoolData>)ReadGameDataReference(value.drawFromPool, source); ProtoReader.EndSubItem(token, source); break; }
        case 13: { SubItemToken token = ProtoReader.StartSubItem(source); value.gacha = (GameDataReference<GachaData>)ReadGameDataReference(value.gacha, source); ProtoReader.EndSubItem(token, source); break; }
        case 14: value.mysteryCardPrefab = source.ReadString(); break;
        case 15: value.increaseMaxEnergy = source.ReadInt32(); break;
        case 16: value.gameStars = source.ReadInt32(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new RewardData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes SkillEffectAnimationData. animationScript and playSound are optional strings. The
  /// floats, the two vectors and the two enums are unconditional. Like every enum writer in this
  /// class, an unmatched value throws after its header.
  /// </summary>
  private static void WriteSkillEffectAnimationData(SkillEffectAnimationData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SkillEffectAnimationData)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillEffectAnimationData), obj.GetType());
    if (obj.animationScript != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.animationScript, dest); }
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.duration, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.executeNextAnimationIn, dest);
    ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token4 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.initVector, dest); ProtoWriter.EndSubItem(token4, dest);
    ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token5 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.endVector, dest); ProtoWriter.EndSubItem(token5, dest);
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.customValue1, dest);
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    // animationType accepts 19 named AnimationType members, from SET_ON_RANDOM_TARGET to
    // FOLLOW_TARGET.
    switch (obj.animationType) {
      case AnimationType.SET_ON_RANDOM_TARGET: ProtoWriter.WriteInt32((int)AnimationType.SET_ON_RANDOM_TARGET, dest); break;
      case AnimationType.MOVETO: ProtoWriter.WriteInt32((int)AnimationType.MOVETO, dest); break;
      case AnimationType.MOVETOTARGET: ProtoWriter.WriteInt32((int)AnimationType.MOVETOTARGET, dest); break;
      case AnimationType.MOVEBY: ProtoWriter.WriteInt32((int)AnimationType.MOVEBY, dest); break;
      case AnimationType.MOVEFROM: ProtoWriter.WriteInt32((int)AnimationType.MOVEFROM, dest); break;
      case AnimationType.ROTATETO: ProtoWriter.WriteInt32((int)AnimationType.ROTATETO, dest); break;
      case AnimationType.ROTATEBY: ProtoWriter.WriteInt32((int)AnimationType.ROTATEBY, dest); break;
      case AnimationType.ROTATEFROM: ProtoWriter.WriteInt32((int)AnimationType.ROTATEFROM, dest); break;
      case AnimationType.JUMPTO: ProtoWriter.WriteInt32((int)AnimationType.JUMPTO, dest); break;
      case AnimationType.JUMPTOTARGET: ProtoWriter.WriteInt32((int)AnimationType.JUMPTOTARGET, dest); break;
      case AnimationType.JUMPFROM: ProtoWriter.WriteInt32((int)AnimationType.JUMPFROM, dest); break;
      case AnimationType.BALLISTICTOTARGET: ProtoWriter.WriteInt32((int)AnimationType.BALLISTICTOTARGET, dest); break;
      case AnimationType.JUMPBY: ProtoWriter.WriteInt32((int)AnimationType.JUMPBY, dest); break;
      case AnimationType.SHAKE: ProtoWriter.WriteInt32((int)AnimationType.SHAKE, dest); break;
      case AnimationType.SCALETO: ProtoWriter.WriteInt32((int)AnimationType.SCALETO, dest); break;
      case AnimationType.SCALEBY: ProtoWriter.WriteInt32((int)AnimationType.SCALEBY, dest); break;
      case AnimationType.DESTROYELEMENT: ProtoWriter.WriteInt32((int)AnimationType.DESTROYELEMENT, dest); break;
      case AnimationType.SET_POSITION: ProtoWriter.WriteInt32((int)AnimationType.SET_POSITION, dest); break;
      case AnimationType.FOLLOW_TARGET: ProtoWriter.WriteInt32((int)AnimationType.FOLLOW_TARGET, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.animationType); break;
    }
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    switch (obj.easeType) {
      case EaseType.None: ProtoWriter.WriteInt32((int)EaseType.None, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.easeType); break;
    }
    if (obj.playSound != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(obj.playSound, dest); }
    ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.soundVolume, dest);
  }
  /// <summary>
  /// Reads SkillEffectAnimationData. The vectors are filled in place and assigned back, and both
  /// enums go through their Read helpers along with the current value.
  /// </summary>
  private static SkillEffectAnimationData ReadSkillEffectAnimationData(SkillEffectAnimationData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new SkillEffectAnimationData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.animationScript = source.ReadString(); break;
        case 2: value.duration = source.ReadSingle(); break;
        case 3: value.executeNextAnimationIn = source.ReadSingle(); break;
        case 4: { SubItemToken token = ProtoReader.StartSubItem(source); value.initVector = ReadVector3Data(value.initVector, source); ProtoReader.EndSubItem(token, source); break; }
        case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.endVector = ReadVector3Data(value.endVector, source); ProtoReader.EndSubItem(token, source); break; }
        case 6: value.customValue1 = source.ReadSingle(); break;
        case 7: value.animationType = ReadAnimationType(value.animationType, source); break;
        case 8: value.easeType = ReadEaseType(value.easeType, source); break;
        case 9: value.playSound = source.ReadString(); break;
        case 10: value.soundVolume = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new SkillEffectAnimationData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes one element spawned by a skill effect. It has six optional strings, four
  /// unconditional scalars and a scale vector. animations is repeated field 11, and
  /// specialObjectEffect is an optional nested SkillEffectData under field 12.
  /// </summary>
  private static void WriteSkillEffectAnimationElementData(SkillEffectAnimationElementData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SkillEffectAnimationElementData)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillEffectAnimationElementData), obj.GetType());
    if (obj.spineTextureName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.spineTextureName, dest); }
    if (obj.spineAnimation != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.spineAnimation, dest); }
    if (obj.prefab != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.prefab, dest); }
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.animationIsLooping, dest);
    if (obj.parent != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(obj.parent, dest); }
    if (obj.playSound != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(obj.playSound, dest); }
    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.soundVolume, dest);
    ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token8 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.scale, dest); ProtoWriter.EndSubItem(token8, dest);
    ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.delay, dest);
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    switch (obj.specialObjectType) {
      case SpecialObjectType.None: ProtoWriter.WriteInt32((int)SpecialObjectType.None, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.specialObjectType); break;
    }
    // Each animation is framed under field 11. A null animations list writes nothing.
    if (obj.animations != null) foreach (SkillEffectAnimationData item in obj.animations) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteSkillEffectAnimationData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    // specialObjectEffect leads back into WriteSkillEffectData, and a SkillEffectData can list
    // further elements of this type, so data can nest effects inside elements inside effects to
    // any depth.
    if (obj.specialObjectEffect != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.specialObjectEffect, dest); WriteSkillEffectData(obj.specialObjectEffect, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Reads a spawned element. animations appends to any existing list, and specialObjectEffect is
  /// merged into any existing effect.
  /// </summary>
  private static SkillEffectAnimationElementData ReadSkillEffectAnimationElementData(SkillEffectAnimationElementData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new SkillEffectAnimationElementData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.spineTextureName = source.ReadString(); break;
        case 2: value.spineAnimation = source.ReadString(); break;
        case 3: value.prefab = source.ReadString(); break;
        case 4: value.animationIsLooping = source.ReadBoolean(); break;
        case 5: value.parent = source.ReadString(); break;
        case 6: value.playSound = source.ReadString(); break;
        case 7: value.soundVolume = source.ReadSingle(); break;
        case 8: { SubItemToken token = ProtoReader.StartSubItem(source); value.scale = ReadVector3Data(value.scale, source); ProtoReader.EndSubItem(token, source); break; }
        case 9: value.delay = source.ReadSingle(); break;
        case 10: value.specialObjectType = ReadSpecialObjectType(value.specialObjectType, source); break;
        case 11: { List<SkillEffectAnimationData> list = value.animations ?? new List<SkillEffectAnimationData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadSkillEffectAnimationData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(11)); value.animations = list; break; }
        case 12: { SubItemToken token = ProtoReader.StartSubItem(source); value.specialObjectEffect = ReadSkillEffectData(value.specialObjectEffect, source); ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new SkillEffectAnimationElementData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes SkillEffectData as fields 1 to 17. The action type, the action interval, the decay
  /// table, the floats, the flag and repeat are written every time. The script, the sound
  /// reference, the spawned elements and the target definition are written only when present.
  /// </summary>
  private static void WriteSkillEffectData(SkillEffectData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SkillEffectData)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillEffectData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // actionType accepts 22 named ActionType members. A value outside that list throws after the
    // field 1 header.
    switch (obj.actionType) {
      case ActionType.ATTACK: ProtoWriter.WriteInt32((int)ActionType.ATTACK, dest); break;
      case ActionType.HEAL: ProtoWriter.WriteInt32((int)ActionType.HEAL, dest); break;
      case ActionType.PUSH: ProtoWriter.WriteInt32((int)ActionType.PUSH, dest); break;
      case ActionType.MODIFY_SPEED: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SPEED, dest); break;
      case ActionType.MODIFY_ACTION: ProtoWriter.WriteInt32((int)ActionType.MODIFY_ACTION, dest); break;
      case ActionType.MODIFY_BLOCK: ProtoWriter.WriteInt32((int)ActionType.MODIFY_BLOCK, dest); break;
      case ActionType.MODIFY_CRITICAL: ProtoWriter.WriteInt32((int)ActionType.MODIFY_CRITICAL, dest); break;
      case ActionType.VAMPIRE: ProtoWriter.WriteInt32((int)ActionType.VAMPIRE, dest); break;
      case ActionType.SEND_PROJECTILE: ProtoWriter.WriteInt32((int)ActionType.SEND_PROJECTILE, dest); break;
      case ActionType.SPAWN_OBJECT: ProtoWriter.WriteInt32((int)ActionType.SPAWN_OBJECT, dest); break;
      case ActionType.CURE_ALL_EFFECT: ProtoWriter.WriteInt32((int)ActionType.CURE_ALL_EFFECT, dest); break;
      case ActionType.MODIFY_SLEEP: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SLEEP, dest); break;
      case ActionType.MODIFY_DEATH_SENTENCE: ProtoWriter.WriteInt32((int)ActionType.MODIFY_DEATH_SENTENCE, dest); break;
      case ActionType.MODIFY_CONFUSION: ProtoWriter.WriteInt32((int)ActionType.MODIFY_CONFUSION, dest); break;
      case ActionType.MODIFY_RESURECTION: ProtoWriter.WriteInt32((int)ActionType.MODIFY_RESURECTION, dest); break;
      case ActionType.MODIFY_FURY: ProtoWriter.WriteInt32((int)ActionType.MODIFY_FURY, dest); break;
      case ActionType.MODIFY_POISON: ProtoWriter.WriteInt32((int)ActionType.MODIFY_POISON, dest); break;
      case ActionType.MODIFY_SILENCE: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SILENCE, dest); break;
      case ActionType.MODIFY_REFLECT: ProtoWriter.WriteInt32((int)ActionType.MODIFY_REFLECT, dest); break;
      case ActionType.MODIFY_RESIST: ProtoWriter.WriteInt32((int)ActionType.MODIFY_RESIST, dest); break;
      case ActionType.MODIFY_SEAGULL: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SEAGULL, dest); break;
      case ActionType.MODIFy_GOLD_BOOSTER: ProtoWriter.WriteInt32((int)ActionType.MODIFy_GOLD_BOOSTER, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.actionType); break;
    }
    ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token2 = ProtoWriter.StartSubItem(null, dest); WriteFloatInterval(obj.actionInterval, dest); ProtoWriter.EndSubItem(token2, dest);
    // decayTable is framed with a null instance and always written. It adds 32 bytes to every
    // effect, even when all six values are zero.
    ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token3 = ProtoWriter.StartSubItem(null, dest); WriteDecayData(obj.decayTable, dest); ProtoWriter.EndSubItem(token3, dest);
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.explosionRadius, dest);
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.explosionPower, dest);
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    switch (obj.explosionTarget) {
      case ExplosionTarget.None: ProtoWriter.WriteInt32((int)ExplosionTarget.None, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.explosionTarget); break;
    }
    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.effectLength, dest);
    if (obj.actionScript != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(obj.actionScript, dest); }
    if (obj.playSound != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.playSound, dest); WriteGameDataReference(obj.playSound, dest); ProtoWriter.EndSubItem(token, dest); }
    ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.soundVolume, dest);
    ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.duration, dest);
    ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.delay, dest);
    ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.pauseBetweenEffect, dest);
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.displayVisualOnAllTargets, dest);
    // Each spawned element is framed under field 15 with its instance, so protobuf-net's recursion
    // check can catch an element that leads back to an effect already being written.
    if (obj.elementsToSpawn != null) foreach (SkillEffectAnimationElementData item in obj.elementsToSpawn) { ProtoWriter.WriteFieldHeader(15, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(item, dest); WriteSkillEffectAnimationElementData(item, dest); ProtoWriter.EndSubItem(token, dest); }
    // targetDefinition is written by WriteBattleTargetDefinition, which writes every one of its
    // fields without conditions.
    if (obj.targetDefinition != null) { ProtoWriter.WriteFieldHeader(16, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.targetDefinition, dest); WriteBattleTargetDefinition(obj.targetDefinition, dest); ProtoWriter.EndSubItem(token, dest); }
    ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.repeat, dest);
  }
  /// <summary>
  /// Reads SkillEffectData. Each nested object (interval, decay table, target definition,
  /// sub-effects) is merged into the current value, and elementsToSpawn is appended to.
  /// </summary>
  private static SkillEffectData ReadSkillEffectData(SkillEffectData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new SkillEffectData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.actionType = ReadActionType(value.actionType, source); break;
        case 2: { SubItemToken token = ProtoReader.StartSubItem(source); value.actionInterval = ReadFloatInterval(value.actionInterval, source); ProtoReader.EndSubItem(token, source); break; }
        case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.decayTable = ReadDecayData(value.decayTable, source); ProtoReader.EndSubItem(token, source); break; }
        case 4: value.explosionRadius = source.ReadSingle(); break;
        case 5: value.explosionPower = source.ReadSingle(); break;
        case 6: value.explosionTarget = ReadExplosionTarget(value.explosionTarget, source); break;
        case 7: value.effectLength = source.ReadSingle(); break;
        case 8: value.actionScript = source.ReadString(); break;
        case 9: { SubItemToken token = ProtoReader.StartSubItem(source); value.playSound = (GameDataReference<SoundData>)ReadGameDataReference(value.playSound, source); ProtoReader.EndSubItem(token, source); break; }
        case 10: value.soundVolume = source.ReadSingle(); break;
        case 11: value.duration = source.ReadSingle(); break;
        case 12: value.delay = source.ReadSingle(); break;
        case 13: value.pauseBetweenEffect = source.ReadSingle(); break;
        case 14: value.displayVisualOnAllTargets = source.ReadBoolean(); break;
        case 15: { List<SkillEffectAnimationElementData> list = value.elementsToSpawn ?? new List<SkillEffectAnimationElementData>(); do { SubItemToken token = ProtoReader.StartSubItem(source); list.Add(ReadSkillEffectAnimationElementData(null, source)); ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(15)); value.elementsToSpawn = list; break; }
        case 16: { SubItemToken token = ProtoReader.StartSubItem(source); value.targetDefinition = ReadBattleTargetDefinition(value.targetDefinition, source); ProtoReader.EndSubItem(token, source); break; }
        case 17: value.repeat = source.ReadInt32(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new SkillEffectData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes SoundDefinitionData: two optional string sound names and three optional framed
  /// SoundData references.
  /// </summary>
  private static void WriteSoundDefinitionData(SoundDefinitionData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SoundDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(SoundDefinitionData), obj.GetType());
    if (obj.hurtSound != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.hurtSound, dest); }
    if (obj.deadSound != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.deadSound, dest); }
    if (obj.hurt != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.hurt, dest); WriteGameDataReference(obj.hurt, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.attack != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.attack, dest); WriteGameDataReference(obj.attack, dest); ProtoWriter.EndSubItem(token, dest); }
    if (obj.roar != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.roar, dest); WriteGameDataReference(obj.roar, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Reads the two names as strings and casts each of the three references to
  /// GameDataReference&lt;SoundData&gt;.
  /// </summary>
  private static SoundDefinitionData ReadSoundDefinitionData(SoundDefinitionData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new SoundDefinitionData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.hurtSound = source.ReadString(); break;
        case 2: value.deadSound = source.ReadString(); break;
        case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.hurt = (GameDataReference<SoundData>)ReadGameDataReference(value.hurt, source); ProtoReader.EndSubItem(token, source); break; }
        case 4: { SubItemToken token = ProtoReader.StartSubItem(source); value.attack = (GameDataReference<SoundData>)ReadGameDataReference(value.attack, source); ProtoReader.EndSubItem(token, source); break; }
        case 5: { SubItemToken token = ProtoReader.StartSubItem(source); value.roar = (GameDataReference<SoundData>)ReadGameDataReference(value.roar, source); ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new SoundDefinitionData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes TimeData. Config is DURATION or DATE. The six integer parts and the UTC flag are
  /// written every time, even when zero. Small parts take one varint byte each, but a value of 300
  /// needs the two bytes 0xAC 0x02.
  /// </summary>
  private static void WriteTimeData(TimeData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(TimeData)) TypeModel.ThrowUnexpectedSubtype(typeof(TimeData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch (obj.Config) {
      case TimeData.TimeType.DURATION: ProtoWriter.WriteInt32((int)TimeData.TimeType.DURATION, dest); break;
      case TimeData.TimeType.DATE: ProtoWriter.WriteInt32((int)TimeData.TimeType.DATE, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.Config); break;
    }
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.Year, dest);
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.Month, dest);
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.Day, dest);
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.Hour, dest);
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.Minute, dest);
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(obj.Second, dest);
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.convertToUTC, dest);
  }
  /// <summary>
  /// Reads TimeData parts with no range check, so out-of-range values such as Month 13 or Minute 75
  /// are stored exactly as read.
  /// </summary>
  private static TimeData ReadTimeData(TimeData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TimeData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.Config = ReadTimeType(value.Config, source); break;
        case 2: value.Year = source.ReadInt32(); break;
        case 3: value.Month = source.ReadInt32(); break;
        case 4: value.Day = source.ReadInt32(); break;
        case 5: value.Hour = source.ReadInt32(); break;
        case 6: value.Minute = source.ReadInt32(); break;
        case 7: value.Second = source.ReadInt32(); break;
        case 8: value.convertToUTC = source.ReadBoolean(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TimeData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes TimeLength as a unit and an amount. The unit is one of six TimeUnit members, from
  /// SECONDS to MONTH, and the amount is a Fixed32 float, so fractional lengths such as 1.5 HOURS
  /// are kept. Every body is 7 bytes.
  /// </summary>
  private static void WriteTimeLength(TimeLength obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(TimeLength)) TypeModel.ThrowUnexpectedSubtype(typeof(TimeLength), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch (obj.unit) {
      case TimeUnit.SECONDS: ProtoWriter.WriteInt32((int)TimeUnit.SECONDS, dest); break;
      case TimeUnit.MINUTES: ProtoWriter.WriteInt32((int)TimeUnit.MINUTES, dest); break;
      case TimeUnit.HOURS: ProtoWriter.WriteInt32((int)TimeUnit.HOURS, dest); break;
      case TimeUnit.DAYS: ProtoWriter.WriteInt32((int)TimeUnit.DAYS, dest); break;
      case TimeUnit.WEEKS: ProtoWriter.WriteInt32((int)TimeUnit.WEEKS, dest); break;
      case TimeUnit.MONTH: ProtoWriter.WriteInt32((int)TimeUnit.MONTH, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, obj.unit); break;
    }
    ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest); ProtoWriter.WriteSingle(obj.length, dest);
  }
  /// <summary>
  /// Reads unit and length into the given TimeLength, or into a new one. An empty frame still
  /// yields a non-null default instance.
  /// </summary>
  private static TimeLength ReadTimeLength(TimeLength value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TimeLength(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.unit = ReadTimeUnit(value.unit, source); break;
        case 2: value.length = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TimeLength(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes TowerData as four optional strings, fields 1 to 4.
  /// </summary>
  private static void WriteTowerData(TowerData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(TowerData)) TypeModel.ThrowUnexpectedSubtype(typeof(TowerData), obj.GetType());
    if (obj.editorName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(obj.editorName, dest); }
    if (obj.name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(obj.name, dest); }
    if (obj.islandName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(obj.islandName, dest); }
    if (obj.description != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(obj.description, dest); }
  }
  /// <summary>
  /// Assigns each tower string as read. Absent fields keep their current values.
  /// </summary>
  private static TowerData ReadTowerData(TowerData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TowerData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.editorName = source.ReadString(); break;
        case 2: value.name = source.ReadString(); break;
        case 3: value.islandName = source.ReadString(); break;
        case 4: value.description = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TowerData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Serializes TownSlotData. position is always written as a 15-byte vector body and bIsAvailable
  /// is always written as a varint. The building reference is framed only when present.
  /// </summary>
  private static void WriteTownSlotData(TownSlotData obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(TownSlotData)) TypeModel.ThrowUnexpectedSubtype(typeof(TownSlotData), obj.GetType());
    ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token1 = ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.position, dest); ProtoWriter.EndSubItem(token1, dest);
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(obj.bIsAvailable, dest);
    if (obj.BuildingDataReference != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.BuildingDataReference, dest); WriteGameDataReference(obj.BuildingDataReference, dest); ProtoWriter.EndSubItem(token, dest); }
  }
  /// <summary>
  /// Reads a town slot. position is merged component by component, and the building reference is
  /// cast to GameDataReference&lt;BuildingData&gt;.
  /// </summary>
  private static TownSlotData ReadTownSlotData(TownSlotData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TownSlotData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { SubItemToken token = ProtoReader.StartSubItem(source); value.position = ReadVector3Data(value.position, source); ProtoReader.EndSubItem(token, source); break; }
        case 2: value.bIsAvailable = source.ReadBoolean(); break;
        case 3: { SubItemToken token = ProtoReader.StartSubItem(source); value.BuildingDataReference = (GameDataReference<BuildingData>)ReadGameDataReference(value.BuildingDataReference, source); ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TownSlotData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
  /// <summary>
  /// Reader matching WriteRefillCurrencyData. The currency is decoded through ReadCurrencies with
  /// the current value, and both rates are read as Fixed32 floats. Absent fields keep their values,
  /// and an empty frame yields a new RefillCurrencyData.
  /// </summary>
  private static RefillCurrencyData ReadRefillCurrencyData(RefillCurrencyData value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new RefillCurrencyData(); ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.currency = ReadCurrencies(value.currency, source); break;
        case 2: value.refillRate = source.ReadSingle(); break;
        case 3: value.gemsConversionRate = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new RefillCurrencyData(); ProtoReader.NoteObject(value, source); }
    return value;
  }
}
