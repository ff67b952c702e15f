using System;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  static TheWallData.Data.QuizzAnswerData ReadQuizzAnswerData(TheWallData.Data.QuizzAnswerData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (field != 1) {
      } else {
        // Every branch creates the target lazily and registers it with NoteObject before reading
        // into it, so reference tracking in the reader sees the same instance that is returned.
        if ((object) obj == null) {
          TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
          ProtoBuf.ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        // A null string from the reader leaves the existing text untouched instead of clearing it.
        string text = reader.ReadString();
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
        // The current reward is passed in so an existing instance is merged into rather than
        // replaced; a null result keeps the old value.
        TheWallData.Data.RewardData oldReward = obj.reward;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        TheWallData.Data.RewardData readReward = ReadRewardData(oldReward, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        TheWallData.Data.RewardData reward = readReward;
        if ((object) reward != null) {
          obj.reward = reward;
        }
        continue;
      }
      // Unknown field numbers are skipped after still ensuring an instance exists, so newer data
      // with extra fields reads without error.
      if ((object) obj == null) {
        TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        obj = created;
      }
      reader.SkipField();
    }
    // An empty message (no fields at all) still yields a new, registered instance rather than
    // null.
    if ((object) obj == null) {
      TheWallData.Data.QuizzAnswerData created = new TheWallData.Data.QuizzAnswerData();
      ProtoBuf.ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  static void WriteQuizzPoolData(TheWallData.Data.QuizzPoolData obj, ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted; a derived instance is rejected because this writer knows
    // only the fields of the base layout.
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.QuizzPoolData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.QuizzPoolData), ((object) obj).GetType());
    }
    System.Collections.Generic.List<TheWallData.Data.QuizzData> list = obj.allQuizz;
    // A null list writes nothing, so on read the field stays absent and allAdventures-style lists
    // keep whatever the target already held.
    if (list == null) {
    } else {
      System.Collections.Generic.List<TheWallData.Data.QuizzData> items = list;
      System.Collections.Generic.List<TheWallData.Data.QuizzData>.Enumerator enumerator = items.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          TheWallData.Data.QuizzData item = enumerator.Current;
          // Each element gets its own length-delimited field 1 entry rather than a packed block,
          // matching the read loop that collects consecutive field 1 headers.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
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
        System.Collections.Generic.List<TheWallData.Data.QuizzData> list = obj.allQuizz;
        System.Collections.Generic.List<TheWallData.Data.QuizzData> original = list;
        if (list == null) {
          list = new System.Collections.Generic.List<TheWallData.Data.QuizzData>();
        }
        int fieldNumber = reader.FieldNumber;
        // Repeated field 1 entries arrive as consecutive headers with the same number;
        // TryReadFieldHeader consumes the next header only when it matches, so the whole run is
        // read in one pass and a different field is left for the outer loop.
        do {
          System.Collections.Generic.List<TheWallData.Data.QuizzData> target = list;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each pool entry is read into a fresh object (null target) so entries never share state
          // with earlier ones.
          TheWallData.Data.QuizzData item = ReadQuizzData(null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          target.Add(item);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        // Only a newly created list needs storing back; when the existing list was reused, items
        // were appended to it in place, so reassigning it would be redundant. Items from the
        // stream are added after any already present, so reading into a populated object extends
        // the pool rather than replacing it.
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

  static void WriteDailyAdventureData(TheWallData.Data.DailyAdventureData obj, ProtoBuf.ProtoWriter writer) {
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.DailyAdventureData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.DailyAdventureData), ((object) obj).GetType());
    }
    // Reference-type members are written only when non-null; absent fields then leave the reader's
    // defaults in place.
    string userScript = obj.isDataForUserScript;
    if (userScript == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(userScript, writer);
    }
    // One token variable is reused for the single nested sub-items; each Start/End pair is closed
    // before the next begins.
    SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> campaignRef = obj.campaignRef;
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
    string startDateScript = obj.GetStartDateScript;
    if (startDateScript == null) {
    } else {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(startDateScript, writer);
    }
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
    // Integers are always written, including zero, so the reader always overwrites featuredPrio
    // and minStars when reading this output.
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
    // The last field returns early when null; any field added after it must be placed before this
    // return or the early exit removed.
    SolvaRexData.GameDataReference<TheWallData.Data.GachaData> linkedGacha = obj.linkedGacha;
    if ((object) linkedGacha == null) {
      return;
    }
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken gachaToken = ProtoBuf.ProtoWriter.StartSubItem(linkedGacha, writer);
    WriteGameDataReference(linkedGacha, writer);
    ProtoBuf.ProtoWriter.EndSubItem(gachaToken, writer);
  }

  /// <summary>
  /// Field numbers 1 to 16 here must stay in step with WriteDailyAdventureData; reusing a number
  /// for a different type would misread existing data.
  /// </summary>
  static TheWallData.Data.DailyAdventureData ReadDailyAdventureData(TheWallData.Data.DailyAdventureData obj, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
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
        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> oldCampaignRef = obj.campaignRef;
        token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // ReadGameDataReference returns a general type, so the result is cast back to the specific
        // reference type; a mismatching stored type would fail the cast.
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
        number = reader.FieldNumber;
        do {
          System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>> target = list;
          token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // List entries are read into a null target and cast, so each entry is a new reference
          // object.
          SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> item = (SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>) ReadGameDataReference(null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          target.Add(item);
        }
        while (reader.TryReadFieldHeader(number));
        // Same rule as the quiz pool: store the list only when it was newly created; otherwise
        // items were appended to the existing one.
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
        // Integer fields are assigned unconditionally, so a stored zero overwrites an earlier
        // value.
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
          // Adventures are written through WriteGameData rather than WriteDailyAdventureData, so
          // the general game-data path decides the encoding; the reader mirrors this with
          // ReadGameData and a cast.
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
    // prio is always written, so a category read back always has prio set, zero included.
    int prio = obj.prio;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(prio, writer);
  }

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
          // The cast assumes every entry in this list decodes to DailyAdventureData; any other
          // game-data type would fail here.
          TheWallData.Data.DailyAdventureData item = (TheWallData.Data.DailyAdventureData) ReadGameData(null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          target.Add(item);
        }
        while (reader.TryReadFieldHeader(number));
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

  static void WriteEvoVisualData(TheWallData.Data.EvoVisualData obj, ProtoBuf.ProtoWriter writer) {
    if ((object) ((object) obj).GetType() != (object) typeof (TheWallData.Data.EvoVisualData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.EvoVisualData), ((object) obj).GetType());
    }
    TheWallData.Data.IntInterval evoLevels = obj.evoLevels;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
    // The interval is written as a sub-item with a null owner, unlike every other nested object
    // here, which passes itself; field 1 is always emitted, so evoLevels is expected to be a value
    // that can be written even when never assigned.
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    WriteIntInterval(evoLevels, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    TheWallData.Data.VisualDefinitionData visualDefinition = obj.visualDefinition;
    if ((object) visualDefinition == null) {
      return;
    }
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
    token = ProtoBuf.ProtoWriter.StartSubItem(visualDefinition, writer);
    WriteVisualDefinitionData(visualDefinition, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }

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
        // Assigned without a null check, unlike the other nested reads, because the read result is
        // stored as returned whatever it is.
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
    // weight is always written, zero included, so the reader always overwrites it.
    int weight = obj.weight;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(weight, writer);
    // Reward is the last field and returns early when null, so any new field must be written
    // before this check.
    TheWallData.Data.RewardData reward = obj.reward;
    if ((object) reward == null) {
      return;
    }
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
    WriteRewardData(reward, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
}
