namespace Framework.ValvaLin {
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Reference model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Reference")]
  public class OBWReferenceModel : OBWElementModel {
    private string jl;
    private bool jm;

    /// <summary>
    /// Gets or sets the window id.
    /// </summary>
    /// <value>
    /// The window id.
    /// </value>
    [ProtoMember(1)]
    [XmlAttribute("windowid")]
    public string WindowId {
      get { return jl; }
      set { jl = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="Framework.ValvaLin.OBWReferenceModel"/> allow resize.
    /// </summary>
    /// <value>
    ///   <c>true</c> if allow resize; otherwise, <c>false</c>.
    /// </value>
    [ProtoMember(2)]
    [XmlAttribute("AllowResize")]
    public bool AllowResize {
      get { return jm; }
      set { jm = value; }
    }
  }
}
