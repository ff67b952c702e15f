/*
 * Holds the serializable data for a button: its text, text color, font path, size, alignment,
 * overflow, gradient colors, stroke or shadow color, effect with its offsets, spacing and maximum
 * line count. It also inherits the container's child list and the element's layout fields. Every
 * property carries both a protobuf field number and an XML attribute name, so one object can be
 * read from or written to either format.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace Framework.ValvaLin
{
    [Serializable]
    [ProtoContract]
    [XmlType("Button")]
    public class OBWButtonModel : OBWContainerModel
    {
        /// <summary>
        /// These defaults are applied before a deserializer fills in properties, so a document that
        /// omits text alignment, overflow or text size keeps centered text, ShrinkContent overflow
        /// and size 12.
        /// </summary>
        public OBWButtonModel ()
        {
            this.TextAlignment = OBWTextAlignment.Center;
            this.Overflow = OBWLabelOverflow.ShrinkContent;
            this.TextSize = 12;
        }

        /// <summary>
        /// These field numbers belong to this type alone; protobuf-net nests button data under the
        /// base's ProtoInclude tag 100, so they do not clash with the container's or element's
        /// numbers.
        /// </summary>
        [ProtoMember(1), XmlAttribute("text")]
        public string Text {get; set;}
        
        [ProtoMember(2), XmlAttribute("textColor")]
        public string TextColor {get; set;}      
        
        [ProtoMember(3), XmlAttribute("fontPath")]
        public string FontPath {get; set;}
        
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is zero; a zero left out
        /// would be read back as the constructor's 12.
        /// </summary>
        [ProtoMember (4, IsRequired = true), XmlAttribute("textSize")]
        public int     TextSize {get; set;}
        
        [ProtoMember (5, IsRequired = true), XmlAttribute("textAlignement")]
        public OBWTextAlignment TextAlignment {get; set;}
        
        [ProtoMember (6, IsRequired = true), XmlAttribute("Overflow")]
        public OBWLabelOverflow Overflow {get; set;}

        [ProtoMember (7), XmlAttribute("topGradient")]
        public string TopGradientColor {get; set;}
        
        [ProtoMember (8), XmlAttribute("bottomGradient")]
        public string BottomGradientColor {get; set;}
        
        [ProtoMember (9), XmlAttribute("strokeOrShadowColor")]
        public string StrokeOrShadowColor {get; set;}
        
        [ProtoMember (10), XmlAttribute("Effect")]
        public OBWLabelEffect Effect {get; set;}
        
        [ProtoMember (11), XmlAttribute("effectX")]
        public int effectX {get; set;}
        
        [ProtoMember (12), XmlAttribute("effectY")]
        public int effectY {get; set;}
        
        [ProtoMember (13), XmlAttribute("spaceX")]
        public int SpaceX {get; set;}
        
        [ProtoMember (14), XmlAttribute("spaceY")]
        public int SpaceY {get; set;}
        
        [ProtoMember (15), XmlAttribute("MaxLine")]
        public int MaxLine {get; set;}


    }
}
