/*
 * xUnit checks of the game data types: script caching, ID references through GameData's
 * process-wide table, lookup by ID, culture-invariant text formats, interpolation and decay
 * tables, time rules and property defaults. Because the ID table is shared by the whole process,
 * the tests here use distinct IDs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SolvaRexData;
using TheWallData.Data;
using Xunit;

namespace Tests
{
    public class ScriptTarget
    {
        /// <summary>
        /// Static and never reset, so the first test's expected count of 2 holds only while no
        /// other code changes it.
        /// </summary>
        public static int Hits;
    }

    public class DataTests
    {
        [Fact]
        public void ActionScriptRunsItsRunScriptCompiledOnce()
        {
            var effect = new SkillEffectData { actionScript = "function runScript() { Tests.ScriptTarget.Hits = Tests.ScriptTarget.Hits + 1; }" };
            effect.RunActionScript();
            // The first call compiled and cached the script; the new text is not run, so Hits goes
            // 0, 1, 2 rather than reaching 100.
            effect.actionScript = "function runScript() { Tests.ScriptTarget.Hits = 100; }";
            effect.RunActionScript();
            Assert.Equal(2, ScriptTarget.Hits);
        }

        [Fact]
        public void ReferenceResolvesToTheDataWithItsIdAndNullForNone()
        {
            // Setting ID files the city in the shared table, which is what Resolve and GetCity
            // search.
            var city = new CityData { ID = "data-city", editorName = "Harbour" };
            var island = new IslandData { cities = new List<GameDataReference<CityData>> { new GameDataReference<CityData> { ID = "data-city" } } };
            Assert.Same(city, island.cities[0].Resolve());
            Assert.Same(city, island.GetCity("Harbour"));
            // GetCity matches editorName case-sensitively, so "harbour" finds nothing.
            Assert.Null(island.GetCity("harbour"));
            Assert.Null(new GameDataReference<CityData> { ID = "data-nothing" }.Resolve());
            // Entries are keyed by type and ID together, so the same ID looked up as HeroData
            // finds nothing.
            Assert.Null(new GameDataReference<HeroData> { ID = "data-city" }.Resolve());
            // Renaming removes the old ID's entry, so the reference that still holds "data-city"
            // no longer resolves.
            city.ID = "data-city-2";
            Assert.Null(island.cities[0].Resolve());
            // Data is filed under its own type and each base type, so this SkillDataReference is
            // found as SkillData, and renaming it clears that entry as well.
            var skill = new SkillDataReference { ID = "data-skill" };
            Assert.Same(skill, new GameDataReference<SkillData> { ID = "data-skill" }.Resolve());
            skill.ID = "data-skill-2";
            Assert.Null(new GameDataReference<SkillData> { ID = "data-skill" }.Resolve());
        }

        [Fact]
        public void LookupByIdGivesFirstMatchOrNull()
        {
            var first = new BattleSequenceData { ID = "data-dup" };
            var group = new DungeonGroup { dungeons = new List<BattleSequenceData> { new BattleSequenceData { ID = "data-other" }, first, new BattleSequenceData { ID = "data-dup" } } };
            // Of two sequences with the same ID, the earlier one in the list wins.
            Assert.Same(first, group.GetSequenceById("data-dup"));
            Assert.Null(group.GetSequenceById("data-none"));
            // The lookup still gives null on an empty list that went through a serializer deep
            // copy.
            Assert.Null(((DungeonGroup)new ProtobufSerializer().DeepClone(new DungeonGroup { dungeons = new List<BattleSequenceData>() })).GetSequenceById("data-dup"));
            var gacha = new GachaData { packs = new List<GachaPackData> { new GachaPackData { cost = new CostData { trackingEventID = "t1" } } } };
            // Packs are found by their cost's trackingEventID.
            Assert.Same(gacha.packs[0], gacha.GetGachaPack("t1"));
            Assert.Null(gacha.GetGachaPack("t2"));
        }

        [Fact]
        public void ValuesRoundTripAsInvariantTextOnAnyCulture()
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            // fr-FR writes decimals with a comma, so any culture-bound formatting would fail the
            // checks below.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                var interval = new FloatInterval { min = 1.5f, max = 3.25f };
                // FloatInterval joins its parts with a bare semicolon, while Vector3Data and
                // Color4BData put a space after each one.
                Assert.Equal("1.5;3.25", interval.ToString());
                var parsed = new FloatInterval();
                parsed.Parse(interval.ToString());
                Assert.Equal(interval, parsed);
                var vector = new Vector3Data();
                vector.Parse("1.5; -2; 0.25");
                Assert.Equal("1.5; -2; 0.25", vector.ToString());
                Assert.Equal(-2f, vector.GetVector3().y);
                var color = new Color4BData();
                color.Parse("1; 2; 3; 255");
                Assert.Equal("1; 2; 3; 255", color.ToString());
                // 256 does not fit in a byte channel, so parsing throws OverflowException.
                Assert.Throws<OverflowException>(() => color.Parse("1; 2; 3; 256"));
                // LevelData converts to and from int; Parse keeps only the part before the
                // semicolon, so "30;99" prints as "30".
                LevelData level = 1200;
                Assert.Equal(1200, (int)level);
                level.Parse("30;99");
                Assert.Equal("30", level.ToString());
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }

        [Fact]
        public void InterpolationAndDecayFollowTheirTables()
        {
            Assert.Equal(25, new IntInterval { min = 10, max = 20 }.GetInterpolatedValue(0.25f, ValueInterpolation.LINEAR, 2));
            Assert.Equal(2f, new FloatInterval { min = 1, max = 3 }.GetInterpolatedValue(0.5f, ValueInterpolation.LATE));
            var decay = new DecayData();
            // Before Parse, the decay table gives 1 for any distance, checked here at 3.
            Assert.Equal(1f, decay.GetDecayForDistance(3));
            decay.Parse("1; 0.8; 0.6; 0.4; 0.2; 0.1");
            // 2.9 picks entry 2, 0.6, so the distance is truncated rather than rounded to 3, which
            // would give 0.4; 40, past the end, gives the last entry, 0.1; a negative distance
            // throws.
            Assert.Equal(0.6f, decay.GetDecayForDistance(2.9f));
            Assert.Equal(0.1f, decay.GetDecayForDistance(40));
            Assert.Throws<ArgumentOutOfRangeException>(() => decay.GetDecayForDistance(-2));
            var battle = new BattleDefinitionData { hpInterval = new IntInterval { min = 100, max = 100 }, actionInterval = new FloatInterval { min = 10, max = 10 } };
            Assert.Equal(100, battle.GetInterpolatedHp());
            Assert.Equal(7, battle.GetPowForLevel(0.5f, 1, 1));
            battle.powFactor = 2;
            // Raising powFactor to 2 changes the same call's result from 7 to 15.
            Assert.Equal(15, battle.GetPowForLevel(0.5f, 1, 1));
            var effect = new SkillEffectData { actionInterval = new FloatInterval { min = 3, max = 8 } };
            Assert.Equal(5, effect.GetInterpolatedActionValue());
            float random = effect.GetRandomActionValue();
            // The random value may land anywhere from 3 to 8, both ends included.
            Assert.InRange(random, 3f, 8f);
        }

        [Fact]
        public void TimeRulesGiveDatesAndSeconds()
        {
            var date = new TimeData { Config = TimeData.TimeType.DATE, Year = 2030, Month = 2, Day = 28, Hour = 12 };
            // Unset Minute and Second count as zero.
            Assert.Equal(new DateTime(2030, 2, 28, 12, 0, 0), date.GetTargetDate());
            DateTime before = DateTime.Now;
            DateTime due = new TimeData { Config = TimeData.TimeType.DURATION, Month = 1, Day = 2, Minute = 1 }.GetTargetDate();
            // DURATION adds to now: one month as 30 days, plus 2 days, plus 1 minute; the
            // one-minute window allows for run time.
            Assert.InRange(due - before, new TimeSpan(32, 0, 1, 0), new TimeSpan(32, 0, 2, 0));
            DateTime impossible = new TimeData { Config = TimeData.TimeType.DATE, Year = 2030, Month = 2, Day = 30 }.GetTargetDate();
            // February 30 does not exist, so the date falls back to the current time.
            Assert.InRange(impossible, before, DateTime.Now);
            var length = new TimeLength { unit = TimeUnit.HOURS, length = 1.5f };
            // 1.5 hours times 3600 gives 5400 seconds.
            Assert.Equal(5400f, length.GetTimeInSeconds());
            Assert.Equal(TimeSpan.FromDays(60), new TimeLength { unit = TimeUnit.MONTH, length = 2 }.ToTimeSpan());
        }

        [Fact]
        public void PropertyStoreKeepsValuesAndGivesDefaultsForUnsetKeys()
        {
            var cost = new CostData();
            // Unset keys read as their type's default: 0 for the amount, null for the text.
            Assert.Equal(0, cost.amount);
            Assert.Null(cost.trackingEventID);
            cost.amount = 7;
            cost.currency = Currencies.Diamonds;
            Assert.Equal(7, cost.amount);
            Assert.Equal(Currencies.Diamonds, cost.currency);
            var quest = new QuestData { questType = QuestType.Island };
            // GetQuestType gives the enum's number, and Island is third, so 2.
            Assert.Equal(2, quest.GetQuestType());
            Assert.Equal(0, new WorldMapLocation().GetIndexOfIsland());
        }
    }
}
