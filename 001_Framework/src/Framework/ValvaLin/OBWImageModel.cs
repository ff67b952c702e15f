namespace Framework.ValvaLin {
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Image model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Image")]
  public class OBWImageModel : OBWContainerModel {
    private string ik;
    private float il;
    private float im;
    private float io;
    private float iq;
    private bool ir;

    /// <summary>
    /// Initializes a new instance of the <see cref="Framework.ValvaLin.OBWImageModel"/> class.
    /// </summary>
    public OBWImageModel() {
      UVRectWidth = 1;
      UVRectHeight = 1;
    }

    /// <summary>
    /// Gets or sets the URI.
    /// </summary>
    /// <value>
    /// The URI.
    /// </value>
    [XmlAttribute("uri")]
    [ProtoMember(1)]
    public string Uri {
      get { return ik; }
      set { ik = value; }
    }

    /// <summary>
    /// Gets or sets the UV rect X.
    /// </summary>
    /// <value>
    /// The UV rect X.
    /// </value>
    [ProtoMember(2)]
    [XmlAttribute("UVRectX")]
    public float UVRectX {
      get { return il; }
      set { il = value; }
    }

    /// <summary>
    /// Gets or sets the UV rect Y.
    /// </summary>
    /// <value>
    /// The UV rect Y.
    /// </value>
    [ProtoMember(3)]
    [XmlAttribute("UVRectY")]
    public float UVRectY {
      get { return im; }
      set { im = value; }
    }

    /// <summary>
    /// Gets or sets the width of the UV rect.
    /// </summary>
    /// <value>
    /// The width of the UV rect.
    /// </value>
    [XmlAttribute("UVRectWidth")]
    [ProtoMember(4, IsRequired = true)]
    public float UVRectWidth {
      get { return io; }
      set { io = value; }
    }

    /// <summary>
    /// Gets or sets the height of the UV rect.
    /// </summary>
    /// <value>
    /// The height of the UV rect.
    /// </value>
    [ProtoMember(5, IsRequired = true)]
    [XmlAttribute("UVRectHeight")]
    public float UVRectHeight {
      get { return iq; }
      set { iq = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="Framework.ValvaLin.OBWImageModel"/> pixel pefect.
    /// </summary>
    /// <value>
    ///   <c>true</c> if pixel pefect; otherwise, <c>false</c>.
    /// </value>
    [ProtoMember(6)]
    [XmlAttribute("pixelPefect")]
    public bool PixelPefect {
      get { return ir; }
      set { ir = value; }
    }
  }
}
