/*
 * Converts game data objects to and from the protobuf wire format by hand, with one static Write
 * and one static Read method per type, all members of a ProtobufSerializer partial class that
 * derives from TypeModel. Each Write method rejects any runtime type other than the exact declared
 * one, then emits field headers in ascending field number. Nested objects and each list element
 * are wrapped in length-delimited sub-items and handed to the matching Write method. Each Read
 * method loops over field headers until the reader reports the end of the current message,
 * dispatches on the field number, merges into the instance it was given or creates and registers
 * one, skips unknown numbers and returns a non-null object. Field numbers, wire types and nesting
 * must match on both sides for data to round-trip.
 */
using System;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads a QuizzAnswerData message: field 1 is the answer text and field 2 is a nested
  /// RewardData. If the caller passes an existing object, fields are merged into it; passing null
  /// gives a fresh instance. ReadFieldHeader returns 0 at the end of the enclosing sub-item, so
  /// this must run between StartSubItem and EndSubItem, as ReadQuizzData does for each answer.
  /// Unlike the switch-based readers further down, this one keeps an existing string or reward when
  /// the read value is null.
  /// </summary>
  static TheWallData.Data.QuizzAnswerData ReadQuizzAnswerData(TheWallData.Data.QuizzAnswerData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (field != 1) {
      } else {
        // The instance is created lazily, inside whichever branch first needs it. NoteObject
        // registers the new object with the reader straight after construction, before any field
        // value is stored into it. The same three-line block recurs at every creation site in this
        // file.
        if ((object) obj == null) {
          TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        string text = reader.ReadString();
        // A null from ReadString leaves the current text in place, so merging into a populated
        // object never clears it. Only a non-null string replaces the old value.
        if (text != null) {
          obj.text = text;
        }
        continue;
      }
      if (field != 2) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // The current reward is handed to ReadRewardData. Its result is stored back only when it
        // is non-null, so a null result keeps whatever reward obj already had.
        TheWallData.Data.RewardData oldReward = obj.reward;
        // StartSubItem reads the length prefix and bounds the reader to the nested RewardData
        // message. The token must be passed to EndSubItem once ReadRewardData has consumed the
        // body; otherwise the following headers would be read against the wrong boundary.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.RewardData readReward = ReadRewardData(oldReward, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        TheWallData.Data.RewardData reward = readReward;
        if ((object) reward != null) {
          obj.reward = reward;
        }
        continue;
      }
      // Any field number other than 1 or 2 lands here. An instance is still created, so a message
      // holding only unknown fields does not come back null. SkipField then consumes the value
      // according to its wire type, which lets data containing extra field numbers load without
      // error.
      if ((object) obj == null) {
        TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        obj = created;
      }
      reader.SkipField();
    }
    // When the sub-item is empty the loop body never runs. Creating and registering the object
    // here keeps the return value non-null in that case too.
    if ((object) obj == null) {
      TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
      ProtoBuf.ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes QuizzPoolData as repeated field 1: one length-delimited QuizzData sub-item per list
  /// element, in list order, which ReadQuizzPoolData reads back. A null list and an empty list both
  /// write nothing at all, so after a read the two cases cannot be told apart.
  /// </summary>
  static void WriteQuizzPoolData(TheWallData.Data.QuizzPoolData obj, ProtoBuf.ProtoWriter writer) {
    // The exact-type comparison means an instance of a subclass is rejected through
    // ThrowUnexpectedSubtype rather than being written with only the base fields. obj must be
    // non-null, because GetType is called on it.
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.QuizzPoolData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.QuizzPoolData), ((object) obj).GetType());
    }
    System.Collections.Generic.List<TheWallData.Data.QuizzData> list = obj.allQuizz;
    if (list == null) {
    } else {
      System.Collections.Generic.List<TheWallData.Data.QuizzData> items = list;
      // The list's struct enumerator is disposed in the finally block even if a nested write
      // throws. Changing allQuizz while the loop runs makes MoveNext throw
      // InvalidOperationException.
      System.Collections.Generic.List<TheWallData.Data.QuizzData>.Enumerator enumerator = items.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          TheWallData.Data.QuizzData item = enumerator.Current;
          // Every element gets its own header. For field 1 with wire type String the tag is (1 <<
          // 3) | 2 = 10, so three quizzes produce three separate tag-10 sub-items rather than one
          // block. Elements must be non-null, since WriteQuizzData calls GetType on its argument.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the body written by WriteQuizzData so the writer
          // can put the body's length in front of it. The item itself is passed to StartSubItem as
          // the instance for this sub-item.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          WriteQuizzData(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally {
        ((System.IDisposable) enumerator).Dispose();
      }
    }
  }

  /// <summary>
  /// Reads QuizzPoolData, appending every field-1 QuizzData sub-item to allQuizz in stream order
  /// and skipping other field numbers. Each element is read with a null target, so it is always a
  /// new QuizzData. The list itself is reused when obj already has one.
  /// </summary>
  static TheWallData.Data.QuizzPoolData ReadQuizzPoolData(TheWallData.Data.QuizzPoolData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (field != 1) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.QuizzPoolData created = new TheWallData.Data.QuizzPoolData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // original keeps the list obj held on entry. If that was null, a new list is built here
        // and assigned afterwards; if a list existed, items are appended to it in place.
        System.Collections.Generic.List<TheWallData.Data.QuizzData> list = obj.allQuizz;
        System.Collections.Generic.List<TheWallData.Data.QuizzData> original = list;
        if (list == null) {
          list = new System.Collections.Generic.List<TheWallData.Data.QuizzData>();
        }
        // FieldNumber is the number of the header just consumed by ReadFieldHeader, here always 1.
        // It is captured so the loop below continues only while the next header carries that same
        // number.
        int fieldNumber = reader.FieldNumber;
        // The first element's header was already consumed by ReadFieldHeader, so a do-while reads
        // at least one element. TryReadFieldHeader consumes the next header only when it matches.
        // For tags 10, 10, 10 followed by the end of the sub-item, the body runs three times. If
        // field-1 items are split by another field, the outer loop enters this branch again and
        // keeps appending to the same list.
        do {
          System.Collections.Generic.List<TheWallData.Data.QuizzData> target = list;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          TheWallData.Data.QuizzData item = ReadQuizzData(null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          target.Add(item);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        // The reference comparison tells whether the list is new. If original and list are the
        // same object, the items were added in place and nothing is stored; otherwise the freshly
        // created list is assigned. Example: when allQuizz starts null, a new list receives two
        // items and becomes obj.allQuizz; a second run of this branch finds that list, appends to
        // it and skips the assignment.
        original = (object) original == (object) list ? null : list;
        if (original != null) {
          obj.allQuizz = original;
        }
        continue;
      }
      if ((object) obj == null) {
        TheWallData.Data.QuizzPoolData created = new TheWallData.Data.QuizzPoolData();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        obj = created;
      }
      reader.SkipField();
    }
    if ((object) obj == null) {
      TheWallData.Data.QuizzPoolData created = new TheWallData.Data.QuizzPoolData();
      ProtoBuf.ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes DailyAdventureData as sixteen numbered fields that ReadDailyAdventureData reads back
  /// with the same numbers and wire types. Strings and nested objects are written only when
  /// non-null. The list in field 12 is written only when non-null, with one sub-item per element.
  /// The ints in fields 13 and 14 are always written, even when zero.
  /// </summary>
  static void WriteDailyAdventureData(TheWallData.Data.DailyAdventureData obj, ProtoBuf.ProtoWriter writer) {
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.DailyAdventureData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.DailyAdventureData), ((object) obj).GetType());
    }
    string userScript = obj.isDataForUserScript;
    if (userScript == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(userScript, writer);
    }
    // Field 2 is a generic GameDataReference written through WriteGameDataReference in its own
    // sub-item. The reader casts the result of ReadGameDataReference back to the CampaignData
    // form, so both sides must agree on the element type.
    SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> campaignRef = obj.campaignRef;
    // One token variable serves every single nested field. This works because each StartSubItem is
    // closed by its EndSubItem before the next one opens.
    ProtoBuf.SubItemToken token;
    if ((object) campaignRef == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      token = ProtoBuf.ProtoWriter.StartSubItem(campaignRef, writer);
      WriteGameDataReference(campaignRef, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    string interfaceReference = obj.interfaceReference;
    if (interfaceReference == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(interfaceReference, writer);
    }
    string specialName = obj.specialName;
    if (specialName == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(specialName, writer);
    }
    string name = obj.name;
    if (name == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    // GetStartDateScript is treated as the string in field 6 like the others; the reader assigns
    // to it, so the member has to stay settable for this code to compile.
    string startDateScript = obj.GetStartDateScript;
    if (startDateScript == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(startDateScript, writer);
    }
    // duration (field 7) and startDate (field 8) are nested messages handled by WriteTimeLength
    // and WriteTimeData. A null one is left out of the output entirely, and the reader then keeps
    // whatever value the object already held.
    TheWallData.Data.TimeLength duration = obj.duration;
    if ((object) duration == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
      token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
      WriteTimeLength(duration, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    TheWallData.Data.TimeData startDate = obj.startDate;
    if ((object) startDate == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
      token = ProtoBuf.ProtoWriter.StartSubItem(startDate, writer);
      WriteTimeData(startDate, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    string smallBannerImage = obj.smallBannerImage;
    if (smallBannerImage == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(smallBannerImage, writer);
    }
    string bigBannerImage = obj.bigBannerImage;
    if (bigBannerImage == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(bigBannerImage, writer);
    }
    string shortText = obj.shortText;
    if (shortText == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(shortText, writer);
    }
    // requiredAdditionnalData becomes repeated field 12, with one GameDataReference sub-item per
    // element in list order. Elements are not checked for null before being handed to StartSubItem
    // and WriteGameDataReference.
    System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> requiredData = obj.requiredAdditionnalData;
    if (requiredData == null) {
    } else {
      System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> items = requiredData;
      System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>>.Enumerator enumerator = items.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> item = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          WriteGameDataReference(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
        }
      }
      finally {
        ((System.IDisposable) enumerator).Dispose();
      }
    }
    // featuredPrio and minStars are written unconditionally as varints. Field 13 has tag (13 << 3)
    // | 0 = 104 and field 14 has tag 112, each followed by the value, so a zero still costs two
    // bytes. Under protobuf int32 rules a negative value is encoded as a ten-byte varint.
    int featuredPrio = obj.featuredPrio;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(featuredPrio, writer);
    int minStars = obj.minStars;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(minStars, writer);
    TheWallData.Data.CostData unlockCost = obj.unlockCost;
    if ((object) unlockCost == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
      token = ProtoBuf.ProtoWriter.StartSubItem(unlockCost, writer);
      WriteCostData(unlockCost, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // The last field leaves the method early when linkedGacha is null. Any field written after
    // field 16 has to go before this return, or it would be dropped whenever linkedGacha is null.
    SolvaRexData.GameDataReference<TheWallData.Data.GachaData> linkedGacha = obj.linkedGacha;
    if ((object) linkedGacha == null) {
      return;
    }
    // Field numbers of 16 and above need a two-byte tag: (16 << 3) | 2 = 130, which as a varint is
    // the bytes 0x82 0x01.
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken gachaToken = ProtoBuf.ProtoWriter.StartSubItem(linkedGacha, writer);
    WriteGameDataReference(linkedGacha, writer);
    ProtoBuf.ProtoWriter.EndSubItem(gachaToken, writer);
  }

  /// <summary>
  /// Reads the sixteen fields written by WriteDailyAdventureData, merging into obj when one is
  /// given. The branches test one field number each and continue the loop after handling it;
  /// unknown numbers fall through to SkipField. String fields keep their old value when ReadString
  /// yields null. Nested results are stored back only when non-null.
  /// </summary>
  static TheWallData.Data.DailyAdventureData ReadDailyAdventureData(TheWallData.Data.DailyAdventureData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      // text, token, campaignRef and the other locals are declared inside the loop and shared
      // across branches. Each branch assigns them before use, so no value carries over from one
      // field to the next.
      string text;
      if (field != 1) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.isDataForUserScript = text;
        }
        continue;
      }
      ProtoBuf.SubItemToken token;
      SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> campaignRef;
      if (field != 2) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // The current reference is passed to ReadGameDataReference and the result is cast to
        // GameDataReference<CampaignData>. A non-null result of another type would make this cast
        // throw InvalidCastException.
        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> oldCampaignRef = obj.campaignRef;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> readCampaignRef = (SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>) ReadGameDataReference(oldCampaignRef, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        campaignRef = readCampaignRef;
        if ((object) campaignRef != null) {
          obj.campaignRef = campaignRef;
        }
        continue;
      }
      if (field != 3) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.interfaceReference = text;
        }
        continue;
      }
      if (field != 4) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.specialName = text;
        }
        continue;
      }
      if (field != 5) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.name = text;
        }
        continue;
      }
      if (field != 6) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.GetStartDateScript = text;
        }
        continue;
      }
      TheWallData.Data.TimeLength duration;
      if (field != 7) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // The existing duration goes to ReadTimeLength within the sub-item bounds. The result
        // replaces obj.duration only when non-null; startDate, unlockCost and linkedGacha below
        // follow the same pattern.
        TheWallData.Data.TimeLength oldDuration = obj.duration;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.TimeLength readDuration = ReadTimeLength(oldDuration, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        duration = readDuration;
        if ((object) duration != null) {
          obj.duration = duration;
        }
        continue;
      }
      TheWallData.Data.TimeData startDate;
      if (field != 8) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        TheWallData.Data.TimeData oldStartDate = obj.startDate;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.TimeData readStartDate = ReadTimeData(oldStartDate, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        startDate = readStartDate;
        if ((object) startDate != null) {
          obj.startDate = startDate;
        }
        continue;
      }
      if (field != 9) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.smallBannerImage = text;
        }
        continue;
      }
      if (field != 10) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.bigBannerImage = text;
        }
        continue;
      }
      if (field != 11) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.shortText = text;
        }
        continue;
      }
      // list, original and number are declared here so that both the field-12 list branch and the
      // int branches for fields 13 and 14 can use number. In the list branch it holds the field
      // number; in the int branches it holds the value read.
      System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> list;
      System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> original;
      int number;
      if (field != 12) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        list = obj.requiredAdditionnalData;
        original = list;
        if (list == null) {
          list = new System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>>();
        }
        // number is 12 here, so TryReadFieldHeader(12) keeps consuming consecutive field-12
        // headers and reads a run of references in one pass.
        number = reader.FieldNumber;
        do {
          System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> target = list;
          token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each element is read with a null target, so every reference is a new object. The
          // result is cast to GameDataReference<AdditionalPackageData> before being added.
          SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> item = (SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>) ReadGameDataReference(null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          target.Add(item);
        }
        while (reader.TryReadFieldHeader(number));
        // As in ReadQuizzPoolData: a list that existed on entry was filled in place and is not
        // reassigned, while a newly created list is stored on obj.
        original = (object) original == (object) list ? null : list;
        if (original != null) {
          obj.requiredAdditionnalData = original;
        }
        continue;
      }
      if (field != 13) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // ReadInt32 decodes the varint written by WriteInt32. Ints have no null case and are
        // assigned directly, so if field 13 appears twice the later value wins.
        number = reader.ReadInt32();
        obj.featuredPrio = number;
        continue;
      }
      if (field != 14) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        number = reader.ReadInt32();
        obj.minStars = number;
        continue;
      }
      if (field != 15) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        TheWallData.Data.CostData oldUnlockCost = obj.unlockCost;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.CostData readUnlockCost = ReadCostData(oldUnlockCost, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        TheWallData.Data.CostData unlockCost = readUnlockCost;
        if ((object) unlockCost != null) {
          obj.unlockCost = unlockCost;
        }
        continue;
      }
      if (field != 16) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // linkedGacha goes through the shared ReadGameDataReference and is cast to the GachaData
        // form; it is stored only when the result is non-null.
        SolvaRexData.GameDataReference<TheWallData.Data.GachaData> oldGacha = obj.linkedGacha;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        SolvaRexData.GameDataReference<TheWallData.Data.GachaData> readGacha = (SolvaRexData.GameDataReference<TheWallData.Data.GachaData>) ReadGameDataReference(oldGacha, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        SolvaRexData.GameDataReference<TheWallData.Data.GachaData> linkedGacha = readGacha;
        if ((object) linkedGacha != null) {
          obj.linkedGacha = linkedGacha;
        }
        continue;
      }
      // Unknown field numbers still cause an instance to be created, then SkipField discards the
      // value so reading continues with the next header.
      if ((object) obj == null) {
        TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        obj = created;
      }
      reader.SkipField();
    }
    if ((object) obj == null) {
      TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
      ProtoBuf.ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes a category: field 1 repeats each adventure as a sub-item, fields 2 and 3 are optional
  /// strings, and field 4, prio, is always written. Adventures are written through WriteGameData
  /// rather than WriteDailyAdventureData, so their layout is whatever WriteGameData produces.
  /// ReadDailyAdventureCategoryData reads them back with ReadGameData.
  /// </summary>
  static void WriteDailyAdventureCategoryData(TheWallData.Data.DailyAdventureCategoryData obj, ProtoBuf.ProtoWriter writer) {
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.DailyAdventureCategoryData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.DailyAdventureCategoryData), ((object) obj).GetType());
    }
    System.Collections.Generic.List<TheWallData.Data.DailyAdventureData> list = obj.allAdventures;
    if (list == null) {
    } else {
      System.Collections.Generic.List<TheWallData.Data.DailyAdventureData> items = list;
      System.Collections.Generic.List<TheWallData.Data.DailyAdventureData>.Enumerator enumerator = items.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          TheWallData.Data.DailyAdventureData item = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          WriteGameData(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally {
        ((System.IDisposable) enumerator).Dispose();
      }
    }
    string buttonInterface = obj.buttonInterface;
    if (buttonInterface == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(buttonInterface, writer);
    }
    string userScript = obj.isDataForUserScript;
    if (userScript == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(userScript, writer);
    }
    // prio is written even when zero: tag (4 << 3) | 0 = 32 followed by the varint, so a prio of 5
    // writes the two bytes 32 and 5.
    int prio = obj.prio;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(prio, writer);
  }

  /// <summary>
  /// Reads a category, appending each field-1 adventure to allAdventures and merging
  /// buttonInterface, isDataForUserScript and prio into obj. Null strings leave existing values in
  /// place, and the list is reused when present.
  /// </summary>
  static TheWallData.Data.DailyAdventureCategoryData ReadDailyAdventureCategoryData(TheWallData.Data.DailyAdventureCategoryData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      System.Collections.Generic.List<TheWallData.Data.DailyAdventureData> list;
      System.Collections.Generic.List<TheWallData.Data.DailyAdventureData> original;
      int number;
      ProtoBuf.SubItemToken token;
      if (field != 1) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        list = obj.allAdventures;
        original = list;
        if (list == null) {
          list = new System.Collections.Generic.List<TheWallData.Data.DailyAdventureData>();
        }
        number = reader.FieldNumber;
        do {
          System.Collections.Generic.List<TheWallData.Data.DailyAdventureData> target = list;
          token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each adventure is read by ReadGameData with a null target and cast to
          // DailyAdventureData. A non-null object of any other type throws InvalidCastException
          // here.
          TheWallData.Data.DailyAdventureData item = (TheWallData.Data.DailyAdventureData) ReadGameData(null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          target.Add(item);
        }
        while (reader.TryReadFieldHeader(number));
        // A list obj already had was appended to in place and is not reassigned; a list created
        // above is stored on obj.
        original = (object) original == (object) list ? null : list;
        if (original != null) {
          obj.allAdventures = original;
        }
        continue;
      }
      string text;
      if (field != 2) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.buttonInterface = text;
        }
        continue;
      }
      if (field != 3) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        text = reader.ReadString();
        if (text != null) {
          obj.isDataForUserScript = text;
        }
        continue;
      }
      if (field != 4) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // prio takes whatever ReadInt32 returns; a repeated field 4 overwrites the earlier value.
        number = reader.ReadInt32();
        obj.prio = number;
        continue;
      }
      if ((object) obj == null) {
        TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        obj = created;
      }
      reader.SkipField();
    }
    if ((object) obj == null) {
      TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
      ProtoBuf.ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes field 1, evoLevels, every time and field 2, visualDefinition, only when it is non-null.
  /// ReadEvoVisualData reads both back.
  /// </summary>
  static void WriteEvoVisualData(TheWallData.Data.EvoVisualData obj, ProtoBuf.ProtoWriter writer) {
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.EvoVisualData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.EvoVisualData), ((object) obj).GetType());
    }
    TheWallData.Data.IntInterval evoLevels = obj.evoLevels;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
    // evoLevels is written without a null check, and StartSubItem receives null as its instance
    // instead of the value. Reference-typed fields elsewhere pass the object itself.
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    WriteIntInterval(evoLevels, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    TheWallData.Data.VisualDefinitionData visualDefinition = obj.visualDefinition;
    // The early return is how the optional last field is left out. A field written after field 2
    // would have to come before this return.
    if ((object) visualDefinition == null) {
      return;
    }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
    token = ProtoBuf.ProtoWriter.StartSubItem(visualDefinition, writer);
    WriteVisualDefinitionData(visualDefinition, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// Reads evoLevels (field 1) and visualDefinition (field 2) into obj, creating it on demand and
  /// skipping any other field number.
  /// </summary>
  static TheWallData.Data.EvoVisualData ReadEvoVisualData(TheWallData.Data.EvoVisualData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      ProtoBuf.SubItemToken token;
      if (field != 1) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.EvoVisualData created = new TheWallData.Data.EvoVisualData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        TheWallData.Data.IntInterval oldLevels = obj.evoLevels;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.IntInterval readLevels = ReadIntInterval(oldLevels, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        TheWallData.Data.IntInterval evoLevels = readLevels;
        // Unlike the other nested fields, evoLevels is stored without a null check, so the
        // ReadIntInterval result always replaces the old value.
        obj.evoLevels = evoLevels;
        continue;
      }
      if (field != 2) {
      } else {
        if ((object) obj == null) {
          TheWallData.Data.EvoVisualData created = new TheWallData.Data.EvoVisualData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        TheWallData.Data.VisualDefinitionData oldVisual = obj.visualDefinition;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.VisualDefinitionData readVisual = ReadVisualDefinitionData(oldVisual, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        TheWallData.Data.VisualDefinitionData visualDefinition = readVisual;
        // A null visualDefinition result keeps the previous value, matching the writer, which
        // omits field 2 when the value is null.
        if ((object) visualDefinition != null) {
          obj.visualDefinition = visualDefinition;
        }
        continue;
      }
      if ((object) obj == null) {
        TheWallData.Data.EvoVisualData created = new TheWallData.Data.EvoVisualData();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        obj = created;
      }
      reader.SkipField();
    }
    if ((object) obj == null) {
      TheWallData.Data.EvoVisualData created = new TheWallData.Data.EvoVisualData();
      ProtoBuf.ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes a wheel gift: interfaceReference in field 1 when non-null, weight in field 2 every
  /// time, and reward in field 3 only when non-null. ReadWheelGiftData further down reads the same
  /// three numbers.
  /// </summary>
  static void WriteWheelGiftData(GameScripts.WheelGiftData obj, ProtoBuf.ProtoWriter writer) {
    if ((object) ((object) obj).GetType() != (object) typeof (GameScripts.WheelGiftData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (GameScripts.WheelGiftData), ((object) obj).GetType());
    }
    string interfaceReference = obj.interfaceReference;
    if (interfaceReference == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(interfaceReference, writer);
    }
    int weight = obj.weight;
    // weight is always written, as tag (2 << 3) | 0 = 16 followed by its varint.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(weight, writer);
    TheWallData.Data.RewardData reward = obj.reward;
    if ((object) reward == null) {
      return;
    }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
    WriteRewardData(reward, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// Writes eventType and priorityRoute as varint enum fields 1 and 2, then location, timeLength
  /// and customValue only when each is non-null.
  /// </summary>
  private static void WriteTravelEventData(TheWallData.Data.TravelEventData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.TravelEventData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.TravelEventData), obj.GetType());
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // The switch lists only TravelEventType.None; any other value reaches ThrowEnumException after
    // field 1's header is already written, so serializing the object fails. priorityRoute on the
    // next lines has the same single case. An enum value needs its own case here to be written.
    switch (obj.eventType) { case TheWallData.Data.TravelEventType.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.TravelEventType.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.eventType); break; }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    switch (obj.priorityRoute) { case TheWallData.Data.TravelPriorityRoute.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.TravelPriorityRoute.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.priorityRoute); break; }
    // location and timeLength are optional nested messages. Each uses its own token, scoped to its
    // if block.
    if (obj.location != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.location, dest); WriteWorldMapLocation(obj.location, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.timeLength != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.timeLength, dest); WriteTimeLength(obj.timeLength, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.customValue != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.customValue, dest); }
  }

  /// <summary>
  /// Reads the five TravelEventData fields through one switch. It creates the instance at the top
  /// of the loop and assigns ReadString results without testing them for null.
  /// </summary>
  private static TheWallData.Data.TravelEventData ReadTravelEventData(TheWallData.Data.TravelEventData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.TravelEventData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        // Enum fields go through ReadTravelEventType and ReadTravelPriorityRoute, which receive
        // the current value along with the reader.
        case 1: value.eventType = ReadTravelEventType(value.eventType, source); break;
        case 2: value.priorityRoute = ReadTravelPriorityRoute(value.priorityRoute, source); break;
        // The current location is passed to ReadWorldMapLocation and its result is assigned
        // unconditionally, bounded by StartSubItem and EndSubItem.
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.location = ReadWorldMapLocation(value.location, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.timeLength = ReadTimeLength(value.timeLength, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        // customValue takes ReadString's result directly, replacing any earlier value.
        case 5: value.customValue = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.TravelEventData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes a tutorial dialog as eleven optional fields: strings for the text, tips, button, start
  /// and end scripts and music state, a repeated field 5 of CinematicInterfaceData sub-items, and
  /// GameDataReference sound fields 8 and 9. Nothing is written unconditionally, so an object whose
  /// fields are all null produces an empty body.
  /// </summary>
  private static void WriteTutorialDialogData(TheWallData.Data.TutorialDialogData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.TutorialDialogData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.TutorialDialogData), obj.GetType());
    if (obj.text != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.text, dest); }
    if (obj.tips != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.tips, dest); }
    if (obj.buttonText != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.buttonText, dest); }
    if (obj.buttonScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.buttonScript, dest); }
    // foreach over cinematicInterfaces writes one field-5 sub-item per element in list order; a
    // null list writes none.
    if (obj.cinematicInterfaces != null) foreach (TheWallData.Data.CinematicInterfaceData item in obj.cinematicInterfaces) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteCinematicInterfaceData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.OnStartDialogScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.OnStartDialogScript, dest); }
    if (obj.OnEndDialogScript != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.OnEndDialogScript, dest); }
    if (obj.playSound != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.playSound, dest); WriteGameDataReference(obj.playSound, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.playMusic != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.playMusic, dest); WriteGameDataReference(obj.playMusic, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.musicState != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.musicState, dest); }
    if (obj.musicStateGroup != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.musicStateGroup, dest); }
  }

  /// <summary>
  /// Reads the eleven tutorial dialog fields by number, assigning strings directly and building the
  /// cinematic list, and skips unknown numbers.
  /// </summary>
  private static TheWallData.Data.TutorialDialogData ReadTutorialDialogData(TheWallData.Data.TutorialDialogData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.TutorialDialogData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.text = source.ReadString(); break;
        case 2: value.tips = source.ReadString(); break;
        case 3: value.buttonText = source.ReadString(); break;
        case 4: value.buttonScript = source.ReadString(); break;
        // The existing list is reused, or a new one is created, and it is assigned back every
        // time. TryReadFieldHeader(5) keeps the loop going while the next header is field 5. Each
        // element is a fresh CinematicInterfaceData from ReadCinematicInterfaceData(null).
        case 5: { System.Collections.Generic.List<TheWallData.Data.CinematicInterfaceData> list = value.cinematicInterfaces ?? new System.Collections.Generic.List<TheWallData.Data.CinematicInterfaceData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadCinematicInterfaceData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(5)); value.cinematicInterfaces = list; break; }
        case 6: value.OnStartDialogScript = source.ReadString(); break;
        case 7: value.OnEndDialogScript = source.ReadString(); break;
        // playSound and playMusic both use the shared ReadGameDataReference and cast the result to
        // GameDataReference<SoundData>.
        case 8: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.playSound = (SolvaRexData.GameDataReference<Framework.Data.SoundData>)ReadGameDataReference(value.playSound, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 9: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.playMusic = (SolvaRexData.GameDataReference<Framework.Data.SoundData>)ReadGameDataReference(value.playMusic, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 10: value.musicState = source.ReadString(); break;
        case 11: value.musicStateGroup = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.TutorialDialogData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes a visual definition. volume and previewOffset (fields 2 and 8) are always written as
  /// Vector3Data sub-items, and scale and previewScale (fields 3 and 9) always as four-byte floats.
  /// The strings and the two repeated lists, fields 7 and 10, are written only when non-null.
  /// </summary>
  private static void WriteVisualDefinitionData(TheWallData.Data.VisualDefinitionData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.VisualDefinitionData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.VisualDefinitionData), obj.GetType());
    if (obj.spineTextureName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.spineTextureName, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.volume, dest); ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
    // A Fixed32 float always takes a tag byte plus four bytes: field 3 has tag (3 << 3) | 5 = 29,
    // so scale costs five bytes even when it is 0.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.scale, dest);
    if (obj.previewIcon != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.previewIcon, dest); }
    if (obj.previewIconAtlas != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.previewIconAtlas, dest); }
    if (obj.optionalJson != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.optionalJson, dest); }
    // switchables become repeated field 7, one SpineSwitchableData sub-item per element.
    if (obj.switchables != null) foreach (Framework.Data.SpineSwitchableData item in obj.switchables) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteSpineSwitchableData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.previewOffset, dest); ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.previewScale, dest);
    // requiredAdditionnalData becomes repeated field 10 here, whereas DailyAdventureData uses
    // field 12 for its list of the same name.
    if (obj.requiredAdditionnalData != null) foreach (SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> item in obj.requiredAdditionnalData) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteGameDataReference(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
  }

  /// <summary>
  /// Reads the ten visual definition fields. Vector fields are passed their current value, and both
  /// lists are reused if present and assigned back.
  /// </summary>
  private static TheWallData.Data.VisualDefinitionData ReadVisualDefinitionData(TheWallData.Data.VisualDefinitionData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.VisualDefinitionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.spineTextureName = source.ReadString(); break;
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.volume = ReadVector3Data(value.volume, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 3: value.scale = source.ReadSingle(); break;
        case 4: value.previewIcon = source.ReadString(); break;
        case 5: value.previewIconAtlas = source.ReadString(); break;
        case 6: value.optionalJson = source.ReadString(); break;
        // Elements come from ReadSpineSwitchableData(null), so each one is new; the loop stops at
        // the first header that is not field 7.
        case 7: { System.Collections.Generic.List<Framework.Data.SpineSwitchableData> list = value.switchables ?? new System.Collections.Generic.List<Framework.Data.SpineSwitchableData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadSpineSwitchableData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(7)); value.switchables = list; break; }
        case 8: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.previewOffset = ReadVector3Data(value.previewOffset, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 9: value.previewScale = source.ReadSingle(); break;
        // Each reference is read with a null target and cast to
        // GameDataReference<AdditionalPackageData>; consecutive field-10 headers are consumed in
        // this one pass.
        case 10: { System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> list = value.requiredAdditionnalData ?? new System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add((SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>)ReadGameDataReference(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(10)); value.requiredAdditionnalData = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.VisualDefinitionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes island as enum field 1, locationID when non-null, and spawnLocation and
  /// spawnOrientation every time as Vector3Data sub-items 3 and 4.
  /// </summary>
  private static void WriteWorldMapLocation(TheWallData.Data.WorldMapLocation obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.WorldMapLocation)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.WorldMapLocation), obj.GetType());
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Only IslandType.None has a case; any other island value reaches ThrowEnumException.
    switch (obj.island) { case TheWallData.Data.IslandType.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.IslandType.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.island); break; }
    if (obj.locationID != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.locationID, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.spawnLocation, dest); ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.spawnOrientation, dest); ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
  }

  /// <summary>
  /// Reads the four WorldMapLocation fields. The vectors are passed their current values and
  /// replaced with the results of ReadVector3Data.
  /// </summary>
  private static TheWallData.Data.WorldMapLocation ReadWorldMapLocation(TheWallData.Data.WorldMapLocation value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.WorldMapLocation(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.island = ReadIslandType(value.island, source); break;
        case 2: value.locationID = source.ReadString(); break;
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.spawnLocation = ReadVector3Data(value.spawnLocation, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.spawnOrientation = ReadVector3Data(value.spawnOrientation, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.WorldMapLocation(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes prefabName when non-null, then initPosition, scale, initRotation, isBreakable,
  /// shakeBehavior and shakeScale every time.
  /// </summary>
  private static void WriteWorldObjectData(TheWallData.Data.WorldObjectData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.WorldObjectData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.WorldObjectData), obj.GetType());
    if (obj.prefabName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.prefabName, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.initPosition, dest); ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.scale, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteVector3Data(obj.initRotation, dest); ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
    // isBreakable is written as a varint: tag (5 << 3) | 0 = 40 followed by 1 for true or 0 for
    // false.
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.isBreakable, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    // ShakeBehavior.None is the only case; any other value reaches ThrowEnumException.
    switch (obj.shakeBehavior) { case TheWallData.Data.ShakeBehavior.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.ShakeBehavior.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.shakeBehavior); break; }
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.shakeScale, dest);
  }

  /// <summary>
  /// Reads the seven WorldObjectData fields by number and skips any other.
  /// </summary>
  private static TheWallData.Data.WorldObjectData ReadWorldObjectData(TheWallData.Data.WorldObjectData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.WorldObjectData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.prefabName = source.ReadString(); break;
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.initPosition = ReadVector3Data(value.initPosition, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 3: value.scale = source.ReadSingle(); break;
        case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.initRotation = ReadVector3Data(value.initRotation, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        // ReadBoolean decodes the varint written by WriteBoolean.
        case 5: value.isBreakable = source.ReadBoolean(); break;
        case 6: value.shakeBehavior = ReadShakeBehavior(value.shakeBehavior, source); break;
        case 7: value.shakeScale = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.WorldObjectData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// cost, skill and skillToRemove are optional GameDataReference sub-items in fields 1, 3 and 4.
  /// evoMultiplicator is always written as a float in field 2.
  /// </summary>
  private static void WriteEvolutionData(TheWallData.Data.EvolutionData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.EvolutionData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.EvolutionData), obj.GetType());
    if (obj.cost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.cost, dest); WriteGameDataReference(obj.cost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.evoMultiplicator, dest);
    if (obj.skill != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.skill, dest); WriteGameDataReference(obj.skill, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.skillToRemove != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.skillToRemove, dest); WriteGameDataReference(obj.skillToRemove, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
  }

  /// <summary>
  /// Reads EvolutionData, casting cost to the CraftingCostData form and skill and skillToRemove to
  /// the SkillData form; each reference is passed its current value first.
  /// </summary>
  private static TheWallData.Data.EvolutionData ReadEvolutionData(TheWallData.Data.EvolutionData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.EvolutionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cost = (SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData>)ReadGameDataReference(value.cost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 2: value.evoMultiplicator = source.ReadSingle(); break;
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.skill = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(value.skill, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.skillToRemove = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(value.skillToRemove, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.EvolutionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes cost as an optional CostData sub-item, amount every time as a varint, and extraText
  /// when non-null.
  /// </summary>
  private static void WriteGachaPackData(TheWallData.Data.GachaPackData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.GachaPackData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.GachaPackData), obj.GetType());
    if (obj.cost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.amount, dest);
    if (obj.extraText != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.extraText, dest); }
  }

  /// <summary>
  /// Reads the three GachaPackData fields; cost is passed its current value and replaced with the
  /// result of ReadCostData.
  /// </summary>
  private static TheWallData.Data.GachaPackData ReadGachaPackData(TheWallData.Data.GachaPackData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.GachaPackData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 2: value.amount = source.ReadInt32(); break;
        case 3: value.extraText = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.GachaPackData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Both fields are always written: maxValue as varint field 1 and gemsConversionRate as Fixed32
  /// field 2. The body is therefore at least 2 + 5 = 7 bytes.
  /// </summary>
  private static void WriteCurrencyRangeData(GameScripts.CurrencyRangeData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(GameScripts.CurrencyRangeData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.CurrencyRangeData), obj.GetType());
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.maxValue, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.gemsConversionRate, dest);
  }

  /// <summary>
  /// Reads maxValue and gemsConversionRate, leaving either at its prior value when its field is
  /// absent.
  /// </summary>
  private static GameScripts.CurrencyRangeData ReadCurrencyRangeData(GameScripts.CurrencyRangeData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new GameScripts.CurrencyRangeData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.maxValue = source.ReadInt32(); break;
        case 2: value.gemsConversionRate = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new GameScripts.CurrencyRangeData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes interfaceReference and a nested CinematicCharacterData, each only when non-null.
  /// </summary>
  private static void WriteCinematicInterfaceData(TheWallData.Data.CinematicInterfaceData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.CinematicInterfaceData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CinematicInterfaceData), obj.GetType());
    if (obj.interfaceReference != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.interfaceReference, dest); }
    if (obj.character != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.character, dest); WriteCinematicCharacterData(obj.character, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
  }

  /// <summary>
  /// ReadTutorialDialogData calls this with null for each list element, so each call builds its own
  /// instance.
  /// </summary>
  private static TheWallData.Data.CinematicInterfaceData ReadCinematicInterfaceData(TheWallData.Data.CinematicInterfaceData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.CinematicInterfaceData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.interfaceReference = source.ReadString(); break;
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.character = ReadCinematicCharacterData(value.character, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.CinematicInterfaceData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// hero and beast are both written through WriteBattleUnitModelData, while armyUnit and citizen
  /// go through WriteGameDataReference. DynamicCharacter and side are always written as enum fields
  /// 5 and 6.
  /// </summary>
  private static void WriteCinematicCharacterData(TheWallData.Data.CinematicCharacterData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.CinematicCharacterData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CinematicCharacterData), obj.GetType());
    if (obj.hero != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.hero, dest); WriteBattleUnitModelData(obj.hero, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.beast != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.beast, dest); WriteBattleUnitModelData(obj.beast, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.armyUnit != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.armyUnit, dest); WriteGameDataReference(obj.armyUnit, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.citizen != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.citizen, dest); WriteGameDataReference(obj.citizen, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
    // Only DynamicCharacter.None is handled, and only TutorialDisplaySide.None for side below;
    // other values reach ThrowEnumException.
    switch (obj.DynamicCharacter) { case TheWallData.Data.DynamicCharacter.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.DynamicCharacter.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.DynamicCharacter); break; }
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    switch (obj.side) { case TheWallData.Data.TutorialDisplaySide.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.TutorialDisplaySide.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.side); break; }
  }

  /// <summary>
  /// Reads the six character fields. hero and beast share ReadBattleUnitModelData and are cast to
  /// HeroModelData and BeastModelData; a non-null result of another type throws
  /// InvalidCastException at the cast.
  /// </summary>
  private static TheWallData.Data.CinematicCharacterData ReadCinematicCharacterData(TheWallData.Data.CinematicCharacterData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.CinematicCharacterData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.hero = (TheWallData.Data.HeroModelData)ReadBattleUnitModelData(value.hero, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.beast = (TheWallData.Data.BeastModelData)ReadBattleUnitModelData(value.beast, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.armyUnit = (SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>)ReadGameDataReference(value.armyUnit, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.citizen = (SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>)ReadGameDataReference(value.citizen, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 5: value.DynamicCharacter = ReadDynamicCharacter(value.DynamicCharacter, source); break;
        case 6: value.side = ReadTutorialDisplaySide(value.side, source); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.CinematicCharacterData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes five enum fields and requiredStarRange, all of them every time, so every call emits six
  /// fields.
  /// </summary>
  private static void WriteTeamRestrictionData(TheWallData.Data.TeamRestrictionData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.TeamRestrictionData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.TeamRestrictionData), obj.GetType());
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (obj.AllowedElement) { case TheWallData.Data.UnitElements.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.UnitElements.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.AllowedElement); break; }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    switch (obj.restrictionTarget) { case TheWallData.Data.RestrictionTarget.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.RestrictionTarget.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.restrictionTarget); break; }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    switch (obj.requiredRace) { case TheWallData.Data.Races.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.Races.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.requiredRace); break; }
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    // requiredGender is the one enum in this method with several cases (None, Male, Female and
    // Other). The other enums here accept only None.
    switch (obj.requiredGender) { case TheWallData.Data.UnitGenders.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.None, dest); break; case TheWallData.Data.UnitGenders.Male: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.Male, dest); break; case TheWallData.Data.UnitGenders.Female: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.Female, dest); break; case TheWallData.Data.UnitGenders.Other: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.UnitGenders.Other, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.requiredGender); break; }
    // requiredStarRange is always written as an IntInterval sub-item with null as the sub-item
    // instance, as evoLevels is in WriteEvoVisualData.
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(null, dest); WriteIntInterval(obj.requiredStarRange, dest); ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    switch (obj.allowedSeason) { case TheWallData.Data.SEASON.None: ProtoBuf.ProtoWriter.WriteInt32((int)TheWallData.Data.SEASON.None, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.allowedSeason); break; }
  }

  /// <summary>
  /// Reads the six restriction fields by number, passing each enum reader the current value.
  /// </summary>
  private static TheWallData.Data.TeamRestrictionData ReadTeamRestrictionData(TheWallData.Data.TeamRestrictionData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.TeamRestrictionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.AllowedElement = ReadUnitElements(value.AllowedElement, source); break;
        case 2: value.restrictionTarget = ReadRestrictionTarget(value.restrictionTarget, source); break;
        case 3: value.requiredRace = ReadRaces(value.requiredRace, source); break;
        case 4: value.requiredGender = ReadUnitGenders(value.requiredGender, source); break;
        case 5: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.requiredStarRange = ReadIntInterval(value.requiredStarRange, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 6: value.allowedSeason = ReadSEASON(value.allowedSeason, source); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.TeamRestrictionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes applicationTime every time, skillReference when non-null, valueInterval every time as a
  /// float, and each team restriction as repeated field 4.
  /// </summary>
  private static void WritePassiveSkillData(GameScripts.PassiveSkillData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(GameScripts.PassiveSkillData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.PassiveSkillData), obj.GetType());
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // applicationTime accepts four values, BEFORE_BATTLE, AFTER_BATTLE, ONCE_AT_START and
    // LOOP_AFTER; any other value reaches ThrowEnumException.
    switch (obj.applicationTime) { case GameScripts.EffectApplicationTime.BEFORE_BATTLE: ProtoBuf.ProtoWriter.WriteInt32((int)GameScripts.EffectApplicationTime.BEFORE_BATTLE, dest); break; case GameScripts.EffectApplicationTime.AFTER_BATTLE: ProtoBuf.ProtoWriter.WriteInt32((int)GameScripts.EffectApplicationTime.AFTER_BATTLE, dest); break; case GameScripts.EffectApplicationTime.ONCE_AT_START: ProtoBuf.ProtoWriter.WriteInt32((int)GameScripts.EffectApplicationTime.ONCE_AT_START, dest); break; case GameScripts.EffectApplicationTime.LOOP_AFTER: ProtoBuf.ProtoWriter.WriteInt32((int)GameScripts.EffectApplicationTime.LOOP_AFTER, dest); break; default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.applicationTime); break; }
    if (obj.skillReference != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.skillReference, dest); WriteGameDataReference(obj.skillReference, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.valueInterval, dest);
    // Each restriction becomes its own field-4 sub-item written by WriteTeamRestrictionData, so
    // the type check there also applies to each element.
    if (obj.teamRestrictions != null) foreach (TheWallData.Data.TeamRestrictionData item in obj.teamRestrictions) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteTeamRestrictionData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
  }

  /// <summary>
  /// Reads passive skill data. The teamRestrictions list is reused or created, each element is read
  /// fresh with ReadTeamRestrictionData(null), and the list is assigned back.
  /// </summary>
  private static GameScripts.PassiveSkillData ReadPassiveSkillData(GameScripts.PassiveSkillData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new GameScripts.PassiveSkillData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.applicationTime = ReadEffectApplicationTime(value.applicationTime, source); break;
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.skillReference = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(value.skillReference, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 3: value.valueInterval = source.ReadSingle(); break;
        case 4: { System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData> list = value.teamRestrictions ?? new System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadTeamRestrictionData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(4)); value.teamRestrictions = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new GameScripts.PassiveSkillData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// techName is written only when non-null; techValue is always written as a Fixed32 float in
  /// field 2.
  /// </summary>
  private static void WriteResearchValueData(TheWallData.Data.ResearchValueData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.ResearchValueData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ResearchValueData), obj.GetType());
    if (obj.techName != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.techName, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.techValue, dest);
  }

  /// <summary>
  /// Reads techName and techValue; other field numbers are skipped.
  /// </summary>
  private static TheWallData.Data.ResearchValueData ReadResearchValueData(TheWallData.Data.ResearchValueData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.ResearchValueData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.techName = source.ReadString(); break;
        case 2: value.techValue = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.ResearchValueData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes the single optional tipsText string; a null tipsText produces an empty body.
  /// </summary>
  private static void WriteTipsData(TheWallData.Data.TipsData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.TipsData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.TipsData), obj.GetType());
    if (obj.tipsText != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.tipsText, dest); }
  }

  /// <summary>
  /// Reads tipsText. An empty body still yields a new TipsData through the check after the loop.
  /// </summary>
  private static TheWallData.Data.TipsData ReadTipsData(TheWallData.Data.TipsData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.TipsData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.tipsText = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.TipsData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes questToUnlock, startDate and fireDelay as optional sub-items, and weight every time as
  /// a float in field 4.
  /// </summary>
  private static void WriteUnlockQuestEventData(TheWallData.Data.UnlockQuestEventData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.UnlockQuestEventData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.UnlockQuestEventData), obj.GetType());
    if (obj.questToUnlock != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.questToUnlock, dest); WriteGameDataReference(obj.questToUnlock, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.startDate != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.startDate, dest); WriteTimeData(obj.startDate, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.fireDelay != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.fireDelay, dest); WriteTimeLength(obj.fireDelay, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.weight, dest);
  }

  /// <summary>
  /// Reads the four UnlockQuestEventData fields, casting questToUnlock to the QuestData form.
  /// </summary>
  private static TheWallData.Data.UnlockQuestEventData ReadUnlockQuestEventData(TheWallData.Data.UnlockQuestEventData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.UnlockQuestEventData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.questToUnlock = (SolvaRexData.GameDataReference<TheWallData.Data.QuestData>)ReadGameDataReference(value.questToUnlock, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.startDate = ReadTimeData(value.startDate, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.fireDelay = ReadTimeLength(value.fireDelay, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: value.weight = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.UnlockQuestEventData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes storage when non-null and frequency every time as a Fixed32 float.
  /// </summary>
  private static void WriteOnlineSaveFrequencyData(TheWallData.Data.OnlineSaveFrequencyData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.OnlineSaveFrequencyData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.OnlineSaveFrequencyData), obj.GetType());
    if (obj.storage != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.storage, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest); ProtoBuf.ProtoWriter.WriteSingle(obj.frequency, dest);
  }

  /// <summary>
  /// Reads storage and frequency; absent fields keep the values the object already had.
  /// </summary>
  private static TheWallData.Data.OnlineSaveFrequencyData ReadOnlineSaveFrequencyData(TheWallData.Data.OnlineSaveFrequencyData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.OnlineSaveFrequencyData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.storage = source.ReadString(); break;
        case 2: value.frequency = source.ReadSingle(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.OnlineSaveFrequencyData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes the two store bundle identifiers when non-null, and isActive every time as a varint
  /// bool in field 3.
  /// </summary>
  private static void WriteInAppBundleData(GameScripts.InAppBundleData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(GameScripts.InAppBundleData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.InAppBundleData), obj.GetType());
    if (obj.iOSBundleID != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.iOSBundleID, dest); }
    if (obj.AndroidBundleID != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.AndroidBundleID, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(obj.isActive, dest);
  }

  /// <summary>
  /// Reads the bundle identifiers and isActive, assigning each directly.
  /// </summary>
  private static GameScripts.InAppBundleData ReadInAppBundleData(GameScripts.InAppBundleData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new GameScripts.InAppBundleData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.iOSBundleID = source.ReadString(); break;
        case 2: value.AndroidBundleID = source.ReadString(); break;
        case 3: value.isActive = source.ReadBoolean(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new GameScripts.InAppBundleData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes startDate and duration as optional sub-items, and specialPackIndex every time as a
  /// varint in field 3.
  /// </summary>
  private static void WriteSpecialOfferData(TheWallData.Data.SpecialOfferData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.SpecialOfferData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.SpecialOfferData), obj.GetType());
    if (obj.startDate != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.startDate, dest); WriteTimeData(obj.startDate, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.duration != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.specialPackIndex, dest);
  }

  /// <summary>
  /// Reads the three SpecialOfferData fields, merging the nested time values into their current
  /// objects.
  /// </summary>
  private static TheWallData.Data.SpecialOfferData ReadSpecialOfferData(TheWallData.Data.SpecialOfferData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.SpecialOfferData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.startDate = ReadTimeData(value.startDate, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 2: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 3: value.specialPackIndex = source.ReadInt32(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.SpecialOfferData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes one quiz; WriteQuizzPoolData calls it for each element. answers become repeated field
  /// 4, one QuizzAnswerData sub-item per answer.
  /// </summary>
  private static void WriteQuizzData(TheWallData.Data.QuizzData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.QuizzData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.QuizzData), obj.GetType());
    if (obj.question != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.question, dest); }
    if (obj.interfaceReference != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.interfaceReference, dest); }
    if (obj.duration != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.answers != null) foreach (TheWallData.Data.QuizzAnswerData item in obj.answers) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); WriteQuizzAnswerData(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
  }

  /// <summary>
  /// ReadQuizzPoolData calls this with null for each pool element. Field 4 collects answers, each
  /// read by ReadQuizzAnswerData(null) at the top of this class.
  /// </summary>
  private static TheWallData.Data.QuizzData ReadQuizzData(TheWallData.Data.QuizzData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.QuizzData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.question = source.ReadString(); break;
        case 2: value.interfaceReference = source.ReadString(); break;
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: { System.Collections.Generic.List<TheWallData.Data.QuizzAnswerData> list = value.answers ?? new System.Collections.Generic.List<TheWallData.Data.QuizzAnswerData>(); do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); list.Add(ReadQuizzAnswerData(null, source)); ProtoBuf.ProtoReader.EndSubItem(token, source); } while (source.TryReadFieldHeader(4)); value.answers = list; break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.QuizzData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes the two fields ReadQuizzAnswerData reads: text when non-null and reward as a RewardData
  /// sub-item when non-null.
  /// </summary>
  private static void WriteQuizzAnswerData(TheWallData.Data.QuizzAnswerData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.QuizzAnswerData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.QuizzAnswerData), obj.GetType());
    if (obj.text != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.text, dest); }
    if (obj.reward != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, dest); WriteRewardData(obj.reward, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
  }

  /// <summary>
  /// Reads the three fields WriteWheelGiftData writes. Unlike most readers in the switch style it
  /// appears after the writers of other types, but dispatch is by field number only.
  /// </summary>
  private static GameScripts.WheelGiftData ReadWheelGiftData(GameScripts.WheelGiftData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new GameScripts.WheelGiftData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.interfaceReference = source.ReadString(); break;
        case 2: value.weight = source.ReadInt32(); break;
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.reward = ReadRewardData(value.reward, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new GameScripts.WheelGiftData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }

  /// <summary>
  /// Writes a boat mission: text fields 1, 2 and 8 and nested fields 3, 4 and 7 only when non-null,
  /// and minStars and minPow every time as varints 5 and 6.
  /// </summary>
  private static void WriteBoatMissionData(TheWallData.Data.BoatMissionData obj, ProtoBuf.ProtoWriter dest) {
    if (obj.GetType() != typeof(TheWallData.Data.BoatMissionData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.BoatMissionData), obj.GetType());
    if (obj.description != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.description, dest); }
    if (obj.interfaceReference != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.interfaceReference, dest); }
    if (obj.duration != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.duration, dest); WriteTimeLength(obj.duration, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.reward != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, dest); WriteLootData(obj.reward, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.minStars, dest);
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(obj.minPow, dest);
    if (obj.cost != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.cost, dest); WriteCostData(obj.cost, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
    if (obj.title != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(obj.title, dest); }
  }

  /// <summary>
  /// Reads the eight BoatMissionData fields; reward is read through ReadLootData and cost through
  /// ReadCostData, each passed its current value.
  /// </summary>
  private static TheWallData.Data.BoatMissionData ReadBoatMissionData(TheWallData.Data.BoatMissionData value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) {
      if (value == null) { value = new TheWallData.Data.BoatMissionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
      switch (field) {
        case 1: value.description = source.ReadString(); break;
        case 2: value.interfaceReference = source.ReadString(); break;
        case 3: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.duration = ReadTimeLength(value.duration, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 4: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.reward = ReadLootData(value.reward, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 5: value.minStars = source.ReadInt32(); break;
        case 6: value.minPow = source.ReadInt32(); break;
        case 7: { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); value.cost = ReadCostData(value.cost, source); ProtoBuf.ProtoReader.EndSubItem(token, source); break; }
        case 8: value.title = source.ReadString(); break;
        default: source.SkipField(); break;
      }
    }
    if (value == null) { value = new TheWallData.Data.BoatMissionData(); ProtoBuf.ProtoReader.NoteObject(value, source); }
    return value;
  }
}
