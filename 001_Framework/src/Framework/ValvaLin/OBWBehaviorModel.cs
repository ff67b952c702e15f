namespace Framework.ValvaLin {
  using System;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Behavior model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Behavior")]
  public class OBWBehaviorModel {
  }
}
