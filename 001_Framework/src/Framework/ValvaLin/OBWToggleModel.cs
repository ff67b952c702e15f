namespace Framework.ValvaLin {
  using System;
  using System.Xml.Serialization;
  using ProtoBuf;

  /// <summary>
  /// Toggle model.
  /// </summary>
  [Serializable]
  [ProtoBuf.ProtoContract]
  [XmlType("Toggle")]
  public class OBWToggleModel : OBWElementModel {
  }
}
