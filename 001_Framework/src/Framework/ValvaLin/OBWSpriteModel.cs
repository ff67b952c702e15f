namespace Framework.ValvaLin {
  using System;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Sprite model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Sprite")]
  public class OBWSpriteModel : OBWContainerModel {
  }
}
