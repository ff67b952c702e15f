/*
 * Holds the data every UI element shares: its behaviors, position, size, rotation, scale, opacity,
 * touch tolerance, anchor, margins, padding, stretch settings, color, style, and its enabled and
 * visible flags. Each member has a protobuf field number and an XML name, and ProtoInclude
 * registers the container, reference, skeleton and toggle subtypes. An optional Script string is
 * compiled on demand by CompiledScript, which keeps the result in two private fields so
 * compilation happens once per instance.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.Xml.Serialization;
using RalneTor;
using UnityEngine;

namespace Framework.ValvaLin
{
    [ProtoContract]
    [Serializable]
    [ProtoInclude(100, typeof(OBWContainerModel))]
    [XmlType("Element")]
    [ProtoInclude(200, typeof(OBWReferenceModel))]
    [ProtoInclude(300, typeof(OBWSkeletonModel))]
    [ProtoInclude(400, typeof(OBWToggleModel))]
    public abstract class OBWElementModel
    {
        /// <summary>
        /// These defaults give a visible, enabled, 200 by 50 element with unit scale, opacity and
        /// touch tolerance that stretches in both directions. The members that have non-zero
        /// defaults are marked IsRequired, so a zero value is still written and not replaced by the
        /// default on reading.
        /// </summary>
        protected OBWElementModel ()
        {
            this.OBWBehaviors = new List<OBWBehaviorModel>();
            this.Visible = true;
            this.Enabled = true;
            this.Width = 200;
            this.Height = 50;
            this.XScale = 1;
            this.YScale = 1;
            this.Opacity = 1;
            this.TouchTolerance = 1;
            this.StretchStyle = OBWStretch.Both;
        }
        
        /// <summary>
        /// Set only after a compile attempt succeeds. It lets an empty script, whose cached result
        /// is null, be told apart from one not yet compiled.
        /// </summary>
        bool _scriptCompiled;
        /// <summary>
        /// These private fields have no ProtoMember and are not public, so neither serializer
        /// stores them; a freshly read element compiles again on first access.
        /// </summary>
        RalneTorBaseProgram _compiledScript;

        [ProtoMember(1), XmlElement("Behavior")]
        public List<OBWBehaviorModel> OBWBehaviors {get; set;}
        
        [ProtoMember(2), XmlAttribute("x")]
        public float X {get; set;}
        
        [ProtoMember(3), XmlAttribute("y")]
        public float Y {get; set;}
        
        [ProtoMember(4), XmlAttribute("id")]
        public string Id {get; set;}
        
        [ProtoMember (5, IsRequired = true), XmlAttribute("width")]
        public float Width {get; set;}
        
        [ProtoMember (6, IsRequired = true), XmlAttribute("height")]
        public float Height {get; set;}
        
        [ProtoMember(7), XmlElement("script")]
        public string Script {get; set;}
        
        [ProtoMember(8), XmlAttribute("XRotate")]
        public float XRotation {get; set;}
        
        [ProtoMember(9), XmlAttribute("YRotate")]
        public float YRotation {get; set;}
        
        [ProtoMember(10), XmlAttribute("ZRotate")]
        public float ZRotation {get; set;}
        
        [ProtoMember (11, IsRequired = true), XmlAttribute("XScale")]
        public float XScale {get; set;}
        
        [ProtoMember (12, IsRequired = true), XmlAttribute("YScale")]
        public float YScale {get; set;}
        
        [ProtoMember (13, IsRequired = true), XmlAttribute("opacity")]
        public float Opacity {get; set;}
        
        [ProtoMember (14, IsRequired = true), XmlAttribute("tolerance")]
        public float TouchTolerance {get; set;}

        /// <summary>
        /// protobuf-net identifies members by number, not by their order in the source, so numbers
        /// 23, 28 and 29 placed here are fine; a number must never be given to two members.
        /// </summary>
        [ProtoMember (23), XmlAttribute("obwanchor")]
        public string Anchor {get; set;}
        
        [ProtoMember (28), XmlAttribute("AutoScaleWithAspectRatio")]
        public bool AutoScaleWithAspectRatio {get; set;}
        
        [ProtoMember (29), XmlAttribute("AutoPositionWithAspectRatio")]
        public bool AutoPositionWithAspectRatio {get; set;}
        
        [ProtoMember(15), XmlAttribute("rightMargin")]
        public float RightMargin {get; set;}
        
        [ProtoMember(16), XmlAttribute("leftMargin")]
        public float LeftMargin {get; set;}

        [ProtoMember(17), XmlAttribute("topMargin")]
        public float TopMargin {get; set;}
        
        [ProtoMember(18),XmlAttribute("bottomMargin")]
        public float BottomMargin {get; set;}
        
        [ProtoMember(19), XmlAttribute("XPadding")]
        public int BorderXPadding {get; set;}
        
        [ProtoMember(20), XmlAttribute("YPadding")]
        public int BorderYPadding {get; set;}
        
        [ProtoMember(21), XmlAttribute("StretchId")]
        public string StretchId {get; set;}
        
        [ProtoMember (22, IsRequired = true), XmlAttribute("StretchStyle")]
        public OBWStretch StretchStyle {get; set;}
        
        [ProtoMember(24), XmlAttribute("color")]
        public string Color {get; set;}
        
        [ProtoMember(25), XmlAttribute("style")]
        public string Style {get; set;}
        
        [ProtoMember (26, IsRequired = true), XmlAttribute("enabled")]
        public bool Enabled {get; set;}
        
        [ProtoMember (27, IsRequired = true), XmlAttribute("visible")]
        public bool Visible {get; set;}

        /// <summary>
        /// XmlIgnore and the absence of ProtoMember keep the compiled program out of both formats.
        /// </summary>
        [XmlIgnore]
        public RalneTorBaseProgram CompiledScript
        {
            get
            {
                if (_scriptCompiled)
                {
                    return _compiledScript;
                }
                else
                {
                    try
                    {
                        // A null or empty Script yields null and still sets the flag, so later
                        // reads return null without retrying. Once the flag is set, changing
                        // Script does not lead to a new compile.
                        _compiledScript = !string.IsNullOrEmpty (Script) ? new RalneTorProgram (Script, false, null, true, Id) : null;
                        _scriptCompiled = true;
                    }
                    catch (Exception e)
                    {
                        // If construction throws, the flag stays false and the next read tries
                        // again. The new exception wraps the original and names the element's Id.
                        throw new Exception (string.Format ("Error compiling script on {0} element", Id), e);
                    }
                    return _compiledScript;
                }
            }
        }
        
    }
}
