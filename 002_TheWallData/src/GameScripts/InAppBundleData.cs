/*
 * Holds an iOS bundle identifier, an Android bundle identifier and an active flag for
 * protobuf-net.
 */
using ProtoBuf;

namespace GameScripts
{
	[ProtoContract]
	public class InAppBundleData
	{
		string _iOSBundleID;
		string _AndroidBundleID;
		bool _isActive;

		[ProtoMember(1)]
		public string iOSBundleID {
			get { return _iOSBundleID; }
			set { _iOSBundleID = value; }
		}

		[ProtoMember(2)]
		public string AndroidBundleID {
			get { return _AndroidBundleID; }
			set { _AndroidBundleID = value; }
		}

		[ProtoMember(3)]
		public bool isActive {
			get { return _isActive; }
			set { _isActive = value; }
		}

		/// <summary>
		/// Returns the iOS identifier on every platform. It has no ProtoMember attribute, so it is
		/// not serialized.
		/// </summary>
		public string DefaultBundleID { get { return iOSBundleID; } }
	}
}
