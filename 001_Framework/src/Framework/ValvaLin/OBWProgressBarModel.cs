namespace Framework.ValvaLin {
  using System;
  using ProtoBuf;
  using System.Xml;
  using System.Xml.Serialization;

  /// <summary>
  /// Progress bar model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("ProgressBar")]
  public class OBWProgressBarModel : OBWContainerModel {
    private float jj;
    private string jk;

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    /// <value>
    /// The value.
    /// </value>
    [XmlAttribute("value")]
    [ProtoMember(1)]
    public float Value {
      get { return jj; }
      set { jj = value; }
    }

    /// <summary>
    /// Gets or sets the color of the progression.
    /// </summary>
    /// <value>
    /// The color of the progression.
    /// </value>
    [ProtoMember(2)]
    [XmlAttribute("progressionColor")]
    public string ProgressionColor {
      get { return jk; }
      set { jk = value; }
    }
  }
}
