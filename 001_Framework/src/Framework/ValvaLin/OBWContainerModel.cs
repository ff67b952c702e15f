/*
 * Makes an element that owns an ordered list of child elements, so elements form a tree. For
 * protobuf-net, each listed subtype is registered under its own ProtoInclude tag so that children
 * keep their concrete type when read back. For XML, each child type is tied to its own element
 * name.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace Framework.ValvaLin
{
    /// <summary>
    /// Serialized data records a child's concrete type by these tags, so existing tags must not be
    /// changed or reused.
    /// </summary>
    [ProtoContract]
    [Serializable]
    [XmlType("Container")]
    [ProtoInclude(100, typeof(OBWButtonModel))]
    [ProtoInclude(200, typeof(OBWEditTextModel))]
    [ProtoInclude(300, typeof(OBWImageModel))]
    [ProtoInclude(400, typeof(OBWLabelModel))]
    [ProtoInclude(500, typeof(OBWProgressBarModel))]
    [ProtoInclude(600, typeof(OBWScrollAreaModel))]
    [ProtoInclude(700, typeof(OBWScrollBarModel))]
    [ProtoInclude(800,typeof(OBWSpriteModel))]
    public class OBWContainerModel : OBWElementModel
    {
        public OBWContainerModel ()
        {
            // Children starts as an empty list rather than null, so callers can add to it at once.
            this.Children = new List<OBWElementModel>();
        }



        /// <summary>
        /// XmlSerializer picks the concrete class from the element name, so a Button element under
        /// Children becomes an OBWButtonModel; a type missing from this list cannot be read from
        /// XML.
        /// </summary>
        [ProtoMember(1), XmlArray("Children"), XmlArrayItem("ScrollArea", typeof(OBWScrollAreaModel)), XmlArrayItem("Button", typeof(OBWButtonModel)), XmlArrayItem("Skeleton", typeof(OBWSkeletonModel)), XmlArrayItem("Sprite", typeof(OBWSpriteModel)), XmlArrayItem("Image", typeof(OBWImageModel)), XmlArrayItem("Reference", typeof(OBWReferenceModel)), XmlArrayItem("EditText", typeof(OBWEditTextModel)), XmlArrayItem("Label", typeof(OBWLabelModel)), XmlArrayItem("ProgressBar", typeof(OBWProgressBarModel)), XmlArrayItem("Container", typeof(OBWContainerModel)), XmlArrayItem("Scrollbar",typeof(OBWScrollBarModel)), XmlArrayItem("Toggle",typeof(OBWToggleModel)), XmlArrayItem("Element",typeof(OBWElementModel))]
        public List<OBWElementModel> Children {get; set;}

    }
}
