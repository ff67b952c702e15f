namespace Framework.ValvaLin {
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Label model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Label")]
  public class OBWLabelModel : OBWContainerModel {
    private string it;
    private int iu;
    private string iv;
    private string iw;
    private OBWTextAlignment ix;
    private string iy;
    private string iz;
    private string ja;
    private OBWLabelEffect jb;
    private OBWLabelVerticalAlign jc;
    private OBWLabelOverflow jd;
    private int je;
    private int jf;
    private int jg;
    private int jh;
    private int ji;

    /// <summary>
    /// Initializes a new instance of the <see cref="Framework.ValvaLin.OBWLabelModel"/> class.
    /// </summary>
    public OBWLabelModel() {
      TextAlignment = OBWTextAlignment.Center;
      Overflow = OBWLabelOverflow.ShrinkContent;
      TextSize = 12;
    }

    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    /// <value>
    /// The text.
    /// </value>
    [XmlAttribute("text")]
    [ProtoMember(1)]
    public string Text {
      get { return it; }
      set { it = value; }
    }

    /// <summary>
    /// Gets or sets the size of the text.
    /// </summary>
    /// <value>
    /// The size of the text.
    /// </value>
    [ProtoMember(2, IsRequired = true)]
    [XmlAttribute("textSize")]
    public int TextSize {
      get { return iu; }
      set { iu = value; }
    }

    /// <summary>
    /// Gets or sets the font path.
    /// </summary>
    /// <value>
    /// The font path.
    /// </value>
    [XmlAttribute("fontPath")]
    [ProtoMember(3)]
    public string FontPath {
      get { return iv; }
      set { iv = value; }
    }

    /// <summary>
    /// Gets or sets the color of the text.
    /// </summary>
    /// <value>
    /// The color of the text.
    /// </value>
    [XmlAttribute("textColor")]
    [ProtoMember(4)]
    public string TextColor {
      get { return iw; }
      set { iw = value; }
    }

    /// <summary>
    /// Gets or sets the text alignment.
    /// </summary>
    /// <value>
    /// The text alignment.
    /// </value>
    [ProtoMember(5, IsRequired = true)]
    [XmlAttribute("textAlignement")]
    public OBWTextAlignment TextAlignment {
      get { return ix; }
      set { ix = value; }
    }

    /// <summary>
    /// Gets or sets the top gradient color.
    /// </summary>
    /// <value>
    /// The top gradient color.
    /// </value>
    [ProtoMember(6)]
    [XmlAttribute("topGradient")]
    public string TopGradientColor {
      get { return iy; }
      set { iy = value; }
    }

    /// <summary>
    /// Gets or sets the bottom gradient color.
    /// </summary>
    /// <value>
    /// The bottom gradient color.
    /// </value>
    [ProtoMember(7)]
    [XmlAttribute("bottomGradient")]
    public string BottomGradientColor {
      get { return iz; }
      set { iz = value; }
    }

    /// <summary>
    /// Gets or sets the color of the stroke or shadow.
    /// </summary>
    /// <value>
    /// The color of the stroke or shadow.
    /// </value>
    [ProtoMember(8)]
    [XmlAttribute("strokeOrShadowColor")]
    public string StrokeOrShadowColor {
      get { return ja; }
      set { ja = value; }
    }

    /// <summary>
    /// Gets or sets the effect.
    /// </summary>
    /// <value>
    /// The effect.
    /// </value>
    [XmlAttribute("Effect")]
    [ProtoMember(9)]
    public OBWLabelEffect Effect {
      get { return jb; }
      set { jb = value; }
    }

    /// <summary>
    /// Gets or sets the vertical align.
    /// </summary>
    /// <value>
    /// The vertical align.
    /// </value>
    [ProtoMember(10)]
    [XmlAttribute("VerticalAlign")]
    public OBWLabelVerticalAlign VerticalAlign {
      get { return jc; }
      set { jc = value; }
    }

    /// <summary>
    /// Gets or sets the overflow.
    /// </summary>
    /// <value>
    /// The overflow.
    /// </value>
    [XmlAttribute("Overflow")]
    [ProtoMember(11, IsRequired = true)]
    public OBWLabelOverflow Overflow {
      get { return jd; }
      set { jd = value; }
    }

    /// <summary>
    /// Gets or sets the X effect.
    /// </summary>
    /// <remarks>
    /// horizontal distance between the label text and the effect (e.g. shadow)
    /// </remarks>
    [ProtoMember(12)]
    [XmlAttribute("effectX")]
    public int effectX {
      get { return je; }
      set { je = value; }
    }

    /// <summary>
    /// Gets or sets the Y effect.
    /// </summary>
    /// <value>
    /// The Y effect.
    /// </value>
    [ProtoMember(13)]
    [XmlAttribute("effectY")]
    public int effectY {
      get { return jf; }
      set { jf = value; }
    }

    /// <summary>
    /// Gets or sets the space X.
    /// </summary>
    /// <value>
    /// The space X.
    /// </value>
    [ProtoMember(14)]
    [XmlAttribute("spaceX")]
    public int SpaceX {
      get { return jg; }
      set { jg = value; }
    }

    /// <summary>
    /// Gets or sets the space Y.
    /// </summary>
    /// <value>
    /// The space Y.
    /// </value>
    [ProtoMember(15)]
    [XmlAttribute("spaceY")]
    public int SpaceY {
      get { return jh; }
      set { jh = value; }
    }

    /// <summary>
    /// Gets or sets the max line.
    /// </summary>
    /// <value>
    /// The max line.
    /// </value>
    [ProtoMember(16)]
    [XmlAttribute("MaxLine")]
    public int MaxLine {
      get { return ji; }
      set { ji = value; }
    }
  }
}
