/*
 * Tests a shared ProtobufSerializer by writing objects to bytes and reading them back, then
 * checking which values, types and references survive. The Save and Load helpers wrap every call
 * to the shared model in a MemoryStream. Some tests read the same bytes with a fresh protobuf-net
 * RuntimeTypeModel, so both readers must agree on the format. Other tests expect exceptions for
 * undeclared enum numbers and for types the model does not register.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Framework.ValvaLin;
using ProtoBuf;
using ProtoBuf.Meta;
using SolvaRexData;
using TheWallData.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Adds nothing to CostData, so the only difference it brings is its runtime type; the tests
    /// use it to check how the model handles a class it was not told about.
    /// </summary>
    public class DiscountCost : CostData
    {
    }

    public class SerializerTests
    {
        /// <summary>
        /// Static, so every test in the class uses this one model instance and any state it keeps.
        /// </summary>
        static readonly ProtobufSerializer Model = new ProtobufSerializer();

        /// <summary>
        /// Returns only the bytes written, because ToArray copies the stream's length rather than
        /// its whole buffer.
        /// </summary>
        static byte[] Save(object value)
        {
            var stream = new MemoryStream();
            Model.Serialize(stream, value);
            return stream.ToArray();
        }

        /// <summary>
        /// Reads the bytes back as the requested type, with null passed as the second argument.
        /// </summary>
        static object Load(byte[] bytes, Type type)
        {
            return Model.Deserialize(new MemoryStream(bytes), null, type);
        }

        [Fact]
        public void HeroWithStructsAndEnumsLoadsAndItsHeritageResolvesToLoadedData()
        {
            // The heritage is loaded before the hero so that the hero's reference, which holds
            // only an ID, can later be checked against this exact loaded object.
            var heritage = (HeritageData)Load(Save(new HeritageData { ID = "ser-heritage" }), typeof(HeritageData));
            var hero = new HeroData
            {
                ID = "ser-hero", sonOf = "Ryn", gender = UnitGenders.Female,
                heritage = new GameDataReference<HeritageData> { ID = "ser-heritage" },
                battleDefinition = new BattleDefinitionData { hpInterval = new IntInterval { min = 5, max = 9 }, actionInterval = new FloatInterval { min = 0.5f, max = 2 }, hpInterpolation = ValueInterpolation.LATE }
            };
            // One round trip covers strings, an enum, two interval structs and a nested class with
            // an enum field.
            var back = (HeroData)Load(Save(hero), typeof(HeroData));
            Assert.NotSame(hero, back);
            Assert.Equal("Ryn", back.sonOf);
            Assert.Equal(UnitGenders.Female, back.gender);
            Assert.Equal(9, back.battleDefinition.hpInterval.max);
            Assert.Equal(0.5f, back.battleDefinition.actionInterval.min);
            Assert.Equal(ValueInterpolation.LATE, back.battleDefinition.hpInterpolation);
            // Same rather than Equal: resolving the ID must give back the instance that loading
            // produced, not a copy.
            Assert.Same(heritage, back.heritage.Resolve());
            // The loaded hero itself must also be reachable by its ID after Load.
            Assert.Same(back, new GameDataReference<HeroData> { ID = "ser-hero" }.Resolve());
            // An enum written on its own must come back as a top-level value.
            Assert.Equal(Currencies.Irrational, Load(Save(Currencies.Irrational), typeof(Currencies)));
        }

        [Fact]
        public void BattleSequenceKeepsWavesCostAndLootFromThePropertyStore()
        {
            var battle = new BattleSequenceData { ID = "ser-battle", battleName = "Bridge", cost = new CostData { currency = Currencies.Gold, amount = 50 }, reward = new LootData { weight = 2 } };
            // Only the first wave has an arena reference, so the list must keep both its order and
            // the wave that lacks one.
            battle.battleWaves = new List<BattleWaveData> { new BattleWaveData { introTitle = "One", arenaData = new GameDataReference<BattleArenaData> { ID = "arena" } }, new BattleWaveData { introTitle = "Two" } };
            // The rewards list is not created here, so it must already exist once LootData is
            // constructed.
            battle.reward.rewards.Add(new RewardData { currency = Currencies.Diamonds, quantity = 3 });
            var back = (BattleSequenceData)Load(Save(battle), typeof(BattleSequenceData));
            Assert.Equal("Bridge", back.battleName);
            Assert.Equal(new[] { "One", "Two" }, back.battleWaves.ConvertAll(w => w.introTitle));
            // The field must come back as the concrete reference type, not merely a non-null
            // value.
            Assert.IsType<GameDataReference<BattleArenaData>>(back.battleWaves[0].arenaData);
            Assert.Equal("arena", back.battleWaves[0].arenaData.ID);
            Assert.Equal(50, back.cost.amount);
            Assert.Equal(Currencies.Gold, back.cost.currency);
            Assert.Equal(2f, back.reward.weight);
            Assert.Equal(3, back.reward.rewards[0].quantity);
            Assert.Equal(Currencies.Diamonds, back.reward.rewards[0].currency);
        }

        [Fact]
        public void LayoutTreeLoadsThroughThisModelAndThroughRuntimeTypeModelFromTheSameBytes()
        {
            OBWContainerModel layout = LayoutTests.Load(
                "<Container id=\"root\" width=\"0\"><Children><Button id=\"b\" text=\"OK\" opacity=\"0.5\" /><Toggle id=\"t\" visible=\"false\" />" +
                "<Container id=\"c\"><Children><Label id=\"l\" text=\"Hi\" /><Sprite id=\"s\" /></Children></Container></Children></Container>");
            byte[] bytes = Save(layout);
            var xml = new XmlSerializer(typeof(OBWContainerModel));
            // Decodes the same bytes twice, once with the shared model and once with a fresh
            // RuntimeTypeModel. Each result is written to XML and compared text for text with the
            // original, so any dropped or changed attribute anywhere in the tree shows up as a
            // difference.
            foreach (object back in new[] { Load(bytes, typeof(OBWContainerModel)), RuntimeTypeModel.Create().Deserialize(new MemoryStream(bytes), null, typeof(OBWContainerModel)) })
            {
                var expected = new StringWriter();
                var actual = new StringWriter();
                xml.Serialize(expected, layout);
                xml.Serialize(actual, back);
                Assert.Equal(expected.ToString(), actual.ToString());
            }
        }

        [Fact]
        public void DefinitionSubtypeKeepsItsTypeAndBaseFieldsThroughRuntimeTypeModelToo()
        {
            var beast = new BeastDefinitionData { name = "Wolf", rarity = 3, flyingHeight = 2 };
            // A fresh default model, not the shared one, so the subtype has to be resolved through
            // protobuf-net's own type model.
            var runtime = RuntimeTypeModel.Create();
            var unit = (ArmyUnitData)runtime.DeepClone(new ArmyUnitData { definition = beast });
            Assert.Equal("Wolf", unit.definition.name);
            Assert.Equal(2f, ((BeastDefinitionData)unit.definition).flyingHeight);
            // Written by the shared model but read by the runtime model as the base type; the cast
            // succeeds only if the runtime model restores the subtype from those bytes.
            var back = (BeastDefinitionData)runtime.Deserialize(new MemoryStream(Save(beast)), null, typeof(BasicDefinitionData));
            Assert.Equal(3, back.rarity);
            Assert.Equal("Wolf", back.name);
        }

        [Fact]
        public void UnknownFieldIsSkipped()
        {
            var bytes = new List<byte>(Save(new ChatData { senderName = "Ann", text = "hi" }));
            // Puts extra bytes ahead of the real fields; the loader must pass over them and still
            // read both strings.
            bytes.InsertRange(0, new byte[] { 0x98, 0x06, 0x05 });
            var back = (ChatData)Load(bytes.ToArray(), typeof(ChatData));
            Assert.Equal("Ann", back.senderName);
            Assert.Equal("hi", back.text);
        }

        [Fact]
        public void UndeclaredEnumNumbersFailBothWays()
        {
            // 99 is not declared in the enum, so writing it must fail rather than store the raw
            // number.
            Assert.Throws<ProtoException>(() => Save(new CityData { locationType = (LocationType)99 }));
            Assert.Throws<ProtoException>(() => Load(new byte[] { 0x08, 0x63 }, typeof(Races)));
        }

        [Fact]
        public void SubtypeGivenToExactTypeWriterIsRefused()
        {
            // The cost field is declared as CostData; a subclass value there is refused instead of
            // being written as its base type.
            Assert.Throws<InvalidOperationException>(() => Save(new BattleSequenceData { cost = new DiscountCost() }));
        }

        [Fact]
        public void TypeNotRegisteredHasNoKey()
        {
            Assert.True(Model.IsDefined(typeof(HeroData)));
            Assert.False(Model.IsDefined(typeof(DiscountCost)));
            Assert.Throws<InvalidOperationException>(() => Save(new DiscountCost()));
        }
    }
}
