namespace Framework.ValvaLin {
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Edit text model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("EditText")]
  public class OBWEditTextModel : OBWContainerModel {
    /// <summary>
    /// Protobuf field numbers and XML attribute names on the properties below are the stored
    /// format. Renumbering a member or renaming an attribute stops existing saved layouts from
    /// loading those values.
    /// </summary>
    private string hp;
    private string hq;
    private string hr;
    private string hs;
    private int ht;
    private OBWTextAlignment hu;
    private string hv;
    private string hw;
    private string hx;
    private OBWLabelEffect hy;
    private int hz;
    private int ia;
    private OBWInputType ib;
    private OBWKeyboardType ic;
    private OBWValidationType ie;
    private string ig;
    private int ih;
    private int ii;
    private OBWKeyboardButton ij;

    /// <summary>
    /// Gets or sets the place holder.
    /// </summary>
    /// <value>
    /// The place holder.
    /// </value>
    [XmlAttribute("placeholder")]
    [ProtoMember(1)]
    public string PlaceHolder {
      get { return hp; }
      set { hp = value; }
    }

    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    /// <value>
    /// The text.
    /// </value>
    [XmlAttribute("text")]
    [ProtoMember(2)]
    public string Text {
      get { return hq; }
      set { hq = value; }
    }

    /// <summary>
    /// Gets or sets the color of the text.
    /// </summary>
    /// <value>
    /// The color of the text.
    /// </value>
    [XmlAttribute("textColor")]
    [ProtoMember(3)]
    public string TextColor {
      get { return hr; }
      set { hr = value; }
    }

    /// <summary>
    /// Gets or sets the font path.
    /// </summary>
    /// <value>
    /// The font path.
    /// </value>
    [XmlAttribute("fontPath")]
    [ProtoMember(4)]
    public string FontPath {
      get { return hs; }
      set { hs = value; }
    }

    /// <summary>
    /// Gets or sets the size of the text.
    /// </summary>
    /// <value>
    /// The size of the text.
    /// </value>
    [XmlAttribute("textSize")]
    [ProtoMember(5)]
    public int TextSize {
      get { return ht; }
      set { ht = value; }
    }

    /// <summary>
    /// Gets or sets the text alignment.
    /// </summary>
    /// <value>
    /// The text alignment.
    /// </value>
    [XmlAttribute("textAlignement")]
    [ProtoMember(6)]
    public OBWTextAlignment TextAlignment {
      get { return hu; }
      set { hu = value; }
    }

    /// <summary>
    /// Gets or sets the top gradient color.
    /// </summary>
    /// <value>
    /// The top gradient color.
    /// </value>
    [XmlAttribute("topGradient")]
    [ProtoMember(7)]
    public string TopGradientColor {
      get { return hv; }
      set { hv = value; }
    }

    /// <summary>
    /// Gets or sets the bottom gradient color.
    /// </summary>
    /// <value>
    /// The bottom gradient color.
    /// </value>
    [XmlAttribute("bottomGradient")]
    [ProtoMember(8)]
    public string BottomGradientColor {
      get { return hw; }
      set { hw = value; }
    }

    /// <summary>
    /// Gets or sets the color of the stroke or shadow.
    /// </summary>
    /// <value>
    /// The color of the stroke or shadow.
    /// </value>
    [XmlAttribute("strokeOrShadowColor")]
    [ProtoMember(9)]
    public string StrokeOrShadowColor {
      get { return hx; }
      set { hx = value; }
    }

    /// <summary>
    /// Gets or sets the effect.
    /// </summary>
    /// <value>
    /// The effect.
    /// </value>
    [XmlAttribute("Effect")]
    [ProtoMember(10)]
    public OBWLabelEffect Effect {
      get { return hy; }
      set { hy = value; }
    }

    /// <summary>
    /// Gets or sets the X effect.
    /// </summary>
    /// <remarks>horizontal distance between the label text and the effect (e.g. shadow)</remarks>
    [ProtoMember(11)]
    [XmlAttribute("effectX")]
    public int effectX {
      get { return hz; }
      set { hz = value; }
    }

    /// <summary>
    /// Gets or sets the Y effect.
    /// </summary>
    /// <remarks>vertical distance between the label text and the effect (e.g. shadow)</remarks>
    [ProtoMember(12)]
    [XmlAttribute("effectY")]
    public int effectY {
      get { return ia; }
      set { ia = value; }
    }

    /// <summary>
    /// Gets or sets the input type.
    /// </summary>
    /// <value>
    /// The input type.
    /// </value>
    [XmlAttribute("input")]
    [ProtoMember(13)]
    public OBWInputType InputType {
      get { return ib; }
      set { ib = value; }
    }

    /// <summary>
    /// Gets or sets the type of the keyboard.
    /// </summary>
    /// <value>
    /// The type of the keyboard.
    /// </value>
    [XmlAttribute("keyboard")]
    [ProtoMember(14)]
    public OBWKeyboardType KeyboardType {
      get { return ic; }
      set { ic = value; }
    }

    /// <summary>
    /// Gets or sets the type of the validation.
    /// </summary>
    /// <value>
    /// The type of the validation.
    /// </value>
    [XmlAttribute("validation")]
    [ProtoMember(15)]
    public OBWValidationType ValidationType {
      get { return ie; }
      set { ie = value; }
    }

    /// <summary>
    /// Gets or sets the color of the place holder.
    /// </summary>
    /// <value>
    /// The color of the place holder.
    /// </value>
    [XmlAttribute("placeHolderColor")]
    [ProtoMember(16)]
    public string PlaceHolderColor {
      get { return ig; }
      set { ig = value; }
    }

    /// <summary>
    /// Gets or sets the max line.
    /// </summary>
    /// <value>
    /// The max line.
    /// </value>
    [XmlAttribute("maxLine")]
    [ProtoMember(17)]
    public int MaxLine {
      get { return ih; }
      set { ih = value; }
    }

    /// <summary>
    /// Gets or sets the max characters.
    /// </summary>
    /// <value>
    /// The max characters.
    /// </value>
    [XmlAttribute("maxCharacters")]
    [ProtoMember(18)]
    public int MaxCharacters {
      get { return ii; }
      set { ii = value; }
    }

    /// <summary>
    /// Gets or sets the keyboard button.
    /// </summary>
    /// <value>
    /// The keyboard button.
    /// </value>
    [XmlAttribute("keyboardButton")]
    [ProtoMember(19)]
    public OBWKeyboardButton KeyboardButton {
      get { return ij; }
      set { ij = value; }
    }
  }
}
