/*
 * xUnit checks of loading a layout from XML: element kinds chosen by tag name, defaults kept for
 * absent attributes, lazy one-time script compilation and error messages that name the element.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Framework.ValvaLin;
using Xunit;

namespace Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Attributes left out, such as the button's height and the label's text size, must keep
        /// their defaults.
        /// </summary>
        const string Layout =
            "<Container id=\"root\" width=\"640\" height=\"480\">" +
            "<Children>" +
            "<Button id=\"ok\" x=\"10\" y=\"20\" width=\"80\" text=\"OK\" />" +
            "<Label id=\"title\" text=\"Hello\" opacity=\"0.5\" visible=\"false\" />" +
            "<Sprite id=\"icon\" />" +
            "<Toggle id=\"sound\" />" +
            "<Container id=\"panel\"><Children><Image id=\"bg\" /></Children></Container>" +
            "</Children>" +
            "<script>function area(w, h) { return System.Math.Max(w, h) * h + System.Int32.MaxValue / w; }</script>" +
            "</Container>";

        internal static OBWContainerModel Load(string xml)
        {
            return (OBWContainerModel)new XmlSerializer(typeof(OBWContainerModel)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void LoadsLayoutFromXmlWithEachKindOfChildAndKeepsDefaultsOfAbsentAttributes()
        {
            OBWContainerModel root = Load(Layout);
            Assert.Equal(640, root.Width);
            Assert.Equal(new[] { typeof(OBWButtonModel), typeof(OBWLabelModel), typeof(OBWSpriteModel), typeof(OBWToggleModel), typeof(OBWContainerModel) },
                root.Children.ConvertAll(c => c.GetType()));
            var button = (OBWButtonModel)root.Children[0];
            Assert.Equal(80, button.Width);
            // No height attribute was given, so the default of 50 stays.
            Assert.Equal(50, button.Height);
            Assert.Equal(OBWTextAlignment.Center, button.TextAlignment);
            var label = (OBWLabelModel)root.Children[1];
            Assert.Equal("Hello", label.Text);
            Assert.Equal(0.5f, label.Opacity);
            Assert.False(label.Visible);
            Assert.True(label.Enabled);
            Assert.Equal(12, label.TextSize);
            // A sprite is read with an empty Children list rather than none.
            Assert.Empty(((OBWSpriteModel)root.Children[2]).Children);
            Assert.IsType<OBWImageModel>(((OBWContainerModel)root.Children[4]).Children[0]);
        }

        [Fact]
        public void CompiledScriptIsNullWithoutScriptAndCompiledOnce()
        {
            OBWContainerModel root = Load(Layout);
            Assert.Null(root.Children[0].CompiledScript);
            // Both reads give the same instance: the script is compiled once and kept.
            Assert.Same(root.CompiledScript, root.CompiledScript);
            // area(4, 6): Max(4, 6) * 6 = 36, plus int.MaxValue / 4 = 536870911 by integer
            // division.
            Assert.Equal(6 * 6 + int.MaxValue / 4, root.CompiledScript.GetFunction("area").CallFunction(new object[] { 4, 6 }));
        }

        [Fact]
        public void MalformedScriptErrorNamesTheElement()
        {
            OBWContainerModel root = Load("<Container id=\"broken\"><script>function f( { }</script></Container>");
            // Assert.Throws needs exactly Exception, not a subclass; the error is thrown when
            // CompiledScript is first read, not at load.
            Exception error = Assert.Throws<Exception>(() => root.CompiledScript);
            Assert.Contains("broken", error.Message);
            // Both the outer error and its inner parse error carry the element id "broken".
            Assert.Contains("broken", error.InnerException.Message);
        }
    }
}
