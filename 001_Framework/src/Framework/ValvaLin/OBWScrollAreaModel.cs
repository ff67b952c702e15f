namespace Framework.ValvaLin
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using ProtoBuf;

    /// <summary>
    /// Scroll area model.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract]
    [XmlType("ScrollArea")]
    public class OBWScrollAreaModel : OBWContainerModel
    {
        private float jn;
        private float jo;
        private float jp;
        private float jq;
        private string jr;
        private string js;
        private OBWScrollMovement jt;
        private bool ju;
        private bool jv;
        private bool jw;

        /// <summary>
        /// Gets or sets the softness X.
        /// </summary>
        /// <value>
        /// The softness X.
        /// </value>
        [ProtoMember(1)]
        [XmlAttribute("softnessX")]
        public float SoftnessX
        {
            get { return jn; }
            set { jn = value; }
        }

        /// <summary>
        /// Gets or sets the softness Y.
        /// </summary>
        /// <value>
        /// The softness Y.
        /// </value>
        [ProtoMember(2)]
        [XmlAttribute("softnessY")]
        public float SoftnessY
        {
            get { return jo; }
            set { jo = value; }
        }

        /// <summary>
        /// Gets or sets the content offset X.
        /// </summary>
        /// <value>
        /// The content offset X.
        /// </value>
        [ProtoMember(3)]
        [XmlAttribute("offsetX")]
        public float ContentOffsetX
        {
            get { return jp; }
            set { jp = value; }
        }

        /// <summary>
        /// Gets or sets the content offset Y.
        /// </summary>
        /// <value>
        /// The content offset Y.
        /// </value>
        [ProtoMember(4)]
        [XmlAttribute("offsetY")]
        public float ContentOffsetY
        {
            get { return jq; }
            set { jq = value; }
        }

        /// <summary>
        /// Gets or sets the scroll horizontal id.
        /// </summary>
        /// <value>
        /// The scroll horizontal id.
        /// </value>
        [ProtoMember(5)]
        [XmlAttribute("ScrollHorizontalId")]
        public string ScrollHorizontalId
        {
            get { return jr; }
            set { jr = value; }
        }

        /// <summary>
        /// Gets or sets the scroll vertical id.
        /// </summary>
        /// <value>
        /// The scroll vertical id.
        /// </value>
        [ProtoMember(6)]
        [XmlAttribute("ScrollVerticalId")]
        public string ScrollVerticalId
        {
            get { return js; }
            set { js = value; }
        }

        /// <summary>
        /// Gets or sets the scroll movement.
        /// </summary>
        /// <value>
        /// The scroll movement.
        /// </value>
        [ProtoMember(7)]
        [XmlAttribute("ScrollMovement")]
        public OBWScrollMovement ScrollMovement
        {
            get { return jt; }
            set { jt = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Framework.ValvaLin.OBWScrollAreaModel"/> infinite scroll.
        /// </summary>
        /// <value>
        /// <c>true</c> if infinite scroll; otherwise, <c>false</c>.
        /// </value>
        [ProtoMember(8)]
        [XmlAttribute("InfiniteScroll")]
        public bool InfiniteScroll
        {
            get { return ju; }
            set { ju = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Framework.ValvaLin.OBWScrollAreaModel"/> disable drag if fits.
        /// </summary>
        /// <value>
        /// <c>true</c> if disable drag if fits; otherwise, <c>false</c>.
        /// </value>
        [ProtoMember(9)]
        [XmlAttribute("DisableDragIfFits")]
        public bool DisableDragIfFits
        {
            get { return jv; }
            set { jv = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Framework.ValvaLin.OBWScrollAreaModel"/> use optimisation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if use optimisation; otherwise, <c>false</c>.
        /// </value>
        [ProtoMember(50)]
        [XmlAttribute("UseOptimisation")]
        public bool UseOptimisation
        {
            get { return jw; }
            set { jw = value; }
        }
    }
}
