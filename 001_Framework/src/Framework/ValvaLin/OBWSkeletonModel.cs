namespace Framework.ValvaLin {
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Skeleton model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Skeleton")]
  public class OBWSkeletonModel : OBWElementModel {
    private bool jz;
    private string ka;
    private string kb;
    private string kc;
    private string kd;
    private float ke;

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="Framework.ValvaLin.OBWSkeletonModel"/> loop.
    /// </summary>
    /// <value>
    ///   <c>true</c> if loop; otherwise, <c>false</c>.
    /// </value>
    [ProtoMember(1)]
    [XmlAttribute("loop")]
    public bool Loop {
      get { return jz; }
      set { jz = value; }
    }

    /// <summary>
    /// Gets or sets the texture path.
    /// </summary>
    /// <value>
    /// The texture path.
    /// </value>
    [XmlAttribute("texturePath")]
    [ProtoMember(2)]
    public string TexturePath {
      get { return ka; }
      set { ka = value; }
    }

    /// <summary>
    /// Gets or sets the atlas path.
    /// </summary>
    /// <value>
    /// The atlas path.
    /// </value>
    [XmlAttribute("atlasPath")]
    [ProtoMember(3)]
    public string AtlasPath {
      get { return kb; }
      set { kb = value; }
    }

    /// <summary>
    /// Gets or sets the json path.
    /// </summary>
    /// <value>
    /// The json path.
    /// </value>
    [ProtoMember(4)]
    [XmlAttribute("skeletonJsonPath")]
    public string JsonPath {
      get { return kc; }
      set { kc = value; }
    }

    /// <summary>
    /// Gets or sets the name of the animation.
    /// </summary>
    /// <value>
    /// The name of the animation.
    /// </value>
    [XmlAttribute("animation")]
    [ProtoMember(5)]
    public string AnimationName {
      get { return kd; }
      set { kd = value; }
    }

    /// <summary>
    /// Gets or sets the scale.
    /// </summary>
    /// <value>
    /// The scale.
    /// </value>
    [ProtoMember(6)]
    [XmlAttribute("scale")]
    public float Scale {
      get { return ke; }
      set { ke = value; }
    }
  }
}
