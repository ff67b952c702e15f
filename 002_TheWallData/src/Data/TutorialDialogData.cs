/*
 * Describes one dialog line in a tutorial: text, tip and button strings, a button script,
 * cinematic interface entries, start and end script strings, sound and music references and two
 * music state strings. It is a protobuf record with no logic, so whatever reads it decides how
 * these values are used.
 */
using System.Collections.Generic;
using Framework.Data;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class TutorialDialogData
	{
		private string _text;
		private string _tips;
		private string _buttonText;
		private string _buttonScript;
		private List<CinematicInterfaceData> _cinematicInterfaces;
		private string _onStartDialogScript;
		private string _onEndDialogScript;
		/// <summary>
		/// Sound and music are held as references to SoundData entries rather than as SoundData
		/// objects; both stay null until set.
		/// </summary>
		private global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> _playSound;
		private global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> _playMusic;
		private string _musicState;
		private string _musicStateGroup;

		[ProtoMember(1)]
		public string text {
			get { return _text; }
			set { _text = value; }
		}

		[ProtoMember(2)]
		public string tips {
			get { return _tips; }
			set { _tips = value; }
		}

		[ProtoMember(3)]
		public string buttonText {
			get { return _buttonText; }
			set { _buttonText = value; }
		}

		[ProtoMember(4)]
		public string buttonScript {
			get { return _buttonScript; }
			set { _buttonScript = value; }
		}

		/// <summary>
		/// No constructor creates this list, so it is null unless assigned or deserialized.
		/// </summary>
		[ProtoMember(5)]
		public List<CinematicInterfaceData> cinematicInterfaces {
			get { return _cinematicInterfaces; }
			set { _cinematicInterfaces = value; }
		}

		/// <summary>
		/// OnStartDialogScript and OnEndDialogScript use upper-case names; serialization goes by
		/// tags 6 and 7, not by names.
		/// </summary>
		[ProtoMember(6)]
		public string OnStartDialogScript {
			get { return _onStartDialogScript; }
			set { _onStartDialogScript = value; }
		}

		[ProtoMember(7)]
		public string OnEndDialogScript {
			get { return _onEndDialogScript; }
			set { _onEndDialogScript = value; }
		}

		[ProtoMember(8)]
		public GameDataReference<SoundData> playSound {
			get { return _playSound; }
			set { _playSound = value; }
		}

		[ProtoMember(9)]
		public GameDataReference<SoundData> playMusic {
			get { return _playMusic; }
			set { _playMusic = value; }
		}

		[ProtoMember(10)]
		public string musicState {
			get { return _musicState; }
			set { _musicState = value; }
		}

		[ProtoMember(11)]
		public string musicStateGroup {
			get { return _musicStateGroup; }
			set { _musicStateGroup = value; }
		}
	}
}
