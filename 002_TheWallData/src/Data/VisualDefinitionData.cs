/*
 * Holds how an entity is drawn and previewed: a spine texture name, a volume vector, a scale,
 * preview icon and atlas names, an optional JSON string, switchable entries, a preview offset and
 * scale, and references to additional packages. It is a protobuf record with no constructor, so
 * lists and strings start null and floats start at zero.
 */
using System.Collections.Generic;
using Framework.Data;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class VisualDefinitionData 
	{
		private string _spineTextureName;
		private Vector3Data _volume;
		private float _scale;
		private string _previewIcon;
		private string _previewIconAtlas;
		private string _optionalJson;
		private List<SpineSwitchableData> _switchables;
		private Vector3Data _previewOffset;
		private float _previewScale;
		private List<GameDataReference<AdditionalPackageData>> _requiredAdditionnalData;

		[ProtoMember(1)]
		public string spineTextureName {
			get { return _spineTextureName; }
			set { _spineTextureName = value; }
		}

		[ProtoMember(2)]
		public Vector3Data volume {
			get { return _volume; }
			set { _volume = value; }
		}

		/// <summary>
		/// scale and previewScale default to 0 when not set; nothing in this class substitutes 1.
		/// </summary>
		[ProtoMember(3)]
		public float scale {
			get { return _scale; }
			set { _scale = value; }
		}

		[ProtoMember(4)] 
		public string previewIcon
		{
			get { return _previewIcon; }
			set { _previewIcon = value; }
		}
		
		[ProtoMember(5)]
		public string previewIconAtlas
		{
			get { return _previewIconAtlas; }
			set { _previewIconAtlas = value; }
		}
		
		[ProtoMember(6)] 
		public string optionalJson
		{
			get { return _optionalJson; }
			set { _optionalJson = value; }
		}

		[ProtoMember(7)]
		public List<SpineSwitchableData> switchables 
		{
			get { return _switchables; }
			set { _switchables = value; }
		}

		[ProtoMember(8)]
		public Vector3Data previewOffset
		{
			get { return _previewOffset; }
			set { _previewOffset = value; }
		}

		[ProtoMember(9)]
		public float previewScale
		{
			get { return _previewScale; }
			set { _previewScale = value; }
		}

		/// <summary>
		/// Each entry is a reference to an AdditionalPackageData record rather than the record
		/// itself.
		/// </summary>
		[ProtoMember(10)]
		public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData
		{
			get { return _requiredAdditionnalData; }
			set { _requiredAdditionnalData = value; }
		}
	}
}
