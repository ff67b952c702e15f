namespace Framework.ValvaLin {
  using System;
  using ProtoBuf;
  using System.Xml;
  using System.Xml.Serialization;

  /// <summary>
  /// Scroll bar model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("ScrollBar")]
  public class OBWScrollBarModel : OBWContainerModel {
    private string jx;
    private OBWScrollBarDirection jy;

    /// <summary>
    /// Gets or sets the color of the scroll indicator.
    /// </summary>
    /// <value>
    /// The color of the scroll indicator.
    /// </value>
    [ProtoMember(1)]
    [XmlAttribute("ScrollIndicatorColor")]
    public string ScrollIndicatorColor {
      get { return jx; }
      set { jx = value; }
    }

    /// <summary>
    /// Gets or sets the direction.
    /// </summary>
    /// <value>
    /// The direction.
    /// </value>
    [XmlAttribute("ScrollBarDirection")]
    [ProtoMember(2)]
    public OBWScrollBarDirection Direction {
      get { return jy; }
      set { jy = value; }
    }
  }
}
