/*
 * Configures one tutorial step as a protobuf record: the speaking hero and character, an interface
 * reference, opening behavior, a lock flag, display side, main and sub titles, a list of dialogs
 * and a finishing script string.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class TutorialData : GameData
	{
		private global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> _heroSpeaking;
		private CinematicCharacterData _character;
		private string _interfaceReference;
		private TutorialOpeningBehavior _openingBehavior;
		private bool _shallLock;
		private TutorialDisplaySide _side;
		private string _mainTitle;
		private string _subTitle;
		private List<TutorialDialogData> _dialogs;
		private string _onFinishTutorialScript;

		/// <summary>
		/// Tags do not follow declaration order (1, 7, 6, 8, 9, 2, 3, 4, 5, 10); protobuf-net
		/// matches members by tag number, so each number must stay fixed for existing data to load,
		/// and a new member needs an unused number such as 11.
		/// </summary>
		[ProtoMember(1)]
		public GameDataReference<HeroData> heroSpeaking {
			get { return _heroSpeaking; }
			set { _heroSpeaking = value; }
		}

		[ProtoMember(7)]
		public CinematicCharacterData character {
			get { return _character; }
			set { _character = value; }
		}

		[ProtoMember(6)]
		public string interfaceReference {
			get { return _interfaceReference; }
			set { _interfaceReference = value; }
		}

		[ProtoMember(8)]
		public TutorialOpeningBehavior openingBehavior {
			get { return _openingBehavior; }
			set { _openingBehavior = value; }
		}

		[ProtoMember(9)]
		public bool shallLock {
			get { return _shallLock; }
			set { _shallLock = value; }
		}

		[ProtoMember(2)]
		public TutorialDisplaySide side {
			get { return _side; }
			set { _side = value; }
		}

		[ProtoMember(3)]
		public string mainTitle {
			get { return _mainTitle; }
			set { _mainTitle = value; }
		}

		[ProtoMember(4)]
		public string subTitle {
			get { return _subTitle; }
			set { _subTitle = value; }
		}
		
		/// <summary>
		/// Null until assigned or deserialized, since no constructor creates it.
		/// </summary>
		[ProtoMember(5)]
		public List<TutorialDialogData> dialogs {
			get { return _dialogs; }
			set { _dialogs = value; }
		}

		[ProtoMember(10)]
		public string onFinishTutorialScript {
			get { return _onFinishTutorialScript; }
			set { _onFinishTutorialScript = value; }
		}
	}
}
