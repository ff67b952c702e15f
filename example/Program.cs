// Does a caller's part for the library's jobs: loads a UI layout from XML, compiles and calls its
// scripts, saves and loads it and some game data through ProtobufSerializer.
// Usage: Example [layout.xml [function [arguments...]]]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Framework.ValvaLin;
using SolvaRexData;
using TheWallData.Data;

/// <summary>
/// Main reads the layout, prints its tree and calls the chosen script function on each element that
/// defines it, then sends the layout and some game data through RoundTrip and checks each copy
/// against its source object. RoundTrip writes into memory and reads back as the same static type.
/// Round-tripped GameData copies set their IDs during loading, so they are filed again in
/// GameData's shared table and replace the objects built here under those IDs.
/// </summary>
static class Program
{
    static readonly ProtobufSerializer Model = new ProtobufSerializer();

    static void Main(string[] args)
    {
        // Without an argument, the layout is looked for beside the executable, not in the working
        // directory.
        string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "layout.xml");
        var xml = new XmlSerializer(typeof(OBWContainerModel));
        OBWContainerModel layout;
        using (var file = File.OpenRead(path))
            layout = (OBWContainerModel)xml.Deserialize(file);
        // Skip(2) is empty when there are fewer than three arguments, so the function then gets no
        // arguments.
        Print(layout, "", args.Length > 1 ? args[1] : null, args.Skip(2).Select(Argument).ToArray());
        OBWContainerModel loaded = RoundTrip(layout);
        // Trees are compared through their XML text, so any serialized attribute that differs
        // shows up.
        Console.WriteLine("layout saved and loaded, same tree: " + (Xml(xml, layout) == Xml(xml, loaded)));

        var heritage = new HeritageData { ID = "heritage-dragon" };
        // The reference stores only the heritage ID; it resolves because setting heritage.ID filed
        // heritage in GameData's table.
        var hero = new HeroData { ID = "hero-ayla", sonOf = "Ryn", heritage = new GameDataReference<HeritageData> { ID = heritage.ID } };
        HeroData heroBack = RoundTrip(hero);
        // The heritage object never went through RoundTrip, so the resolved object is compared by
        // reference with the original.
        Console.WriteLine("hero " + heroBack.ID + ", son of " + heroBack.sonOf + ", heritage resolves: " + (heroBack.heritage.Resolve() == heritage));
        var battle = new BattleSequenceData { ID = "battle-1", battleName = "Bridge", cost = new CostData { currency = Currencies.Gold, amount = 50 }, reward = new LootData { weight = 2 } };
        battle.battleWaves = new System.Collections.Generic.List<BattleWaveData> { new BattleWaveData { introTitle = "Wave 1" }, new BattleWaveData { introTitle = "Wave 2" } };
        battle.reward.rewards.Add(new RewardData { currency = Currencies.Diamonds, quantity = 3 });
        BattleSequenceData battleBack = RoundTrip(battle);
        Console.WriteLine("battle " + battleBack.battleName + ": " + string.Join(", ", battleBack.battleWaves.Select(w => w.introTitle)) + "; cost " + battleBack.cost.amount + " " + battleBack.cost.currency + "; loot " + battleBack.reward.rewards[0].quantity + " " + battleBack.reward.rewards[0].currency);
        var effect = new SkillEffectData { actionScript = "function runScript() { System.Console.WriteLine(\"action script ran\"); }" };
        // Runs the copy's script, so the script text must survive serialization.
        RoundTrip(effect).RunActionScript();
    }

    static void Print(OBWElementModel element, string indent, string function, object[] arguments)
    {
        var container = element as OBWContainerModel;
        // Type names are trimmed, so OBWButtonModel prints as Button.
        Console.WriteLine(indent + element.GetType().Name.Replace("OBW", "").Replace("Model", "") + " '" + element.Id + "' " + element.Width + "x" + element.Height + (container != null ? ", " + container.Children.Count + " children" : ""));
        // Elements without a script, or whose script lacks the function, print only their summary
        // line.
        if (element.CompiledScript != null && function != null && element.CompiledScript.GetFunction(function) != null)
            Console.WriteLine(indent + "  " + function + "(" + string.Join(", ", arguments) + ") = " + element.CompiledScript.GetFunction(function).CallFunction(arguments));
        if (container != null)
            foreach (OBWElementModel child in container.Children)
                Print(child, indent + "  ", function, arguments);
    }

    /// <summary>
    /// An int is tried first, so "7" stays an int, "2.5" becomes a double and "abc" stays text; the
    /// invariant culture parses "2.5" the same under any locale.
    /// </summary>
    static object Argument(string text)
    {
        int whole;
        double number;
        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out whole))
            return whole;
        if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            return number;
        return text;
    }

    static T RoundTrip<T>(T value)
    {
        var stream = new MemoryStream();
        Model.Serialize(stream, value);
        // Rewinding is needed, or reading would start at the end of what was just written.
        stream.Position = 0;
        return (T)Model.Deserialize(stream, null, typeof(T));
    }

    static string Xml(XmlSerializer xml, OBWContainerModel layout)
    {
        var text = new StringWriter();
        xml.Serialize(text, layout);
        return text.ToString();
    }
}
