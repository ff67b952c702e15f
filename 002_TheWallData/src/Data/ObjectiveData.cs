/*
 * Describes one objective as a protobuf-net contract. It holds display and script strings, integer
 * rewards and thresholds, per-platform achievement identifiers, a list of follow-on objectives
 * given by reference, and a reference to a ShareStoryData. Every property only reads or writes its
 * backing field, and nothing in the class evaluates the stored strings.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData.Data
{
	/// <summary>
	/// Objectives data.
	/// </summary>
	[ProtoContract]
	public class ObjectiveData : GameData
	{

		private string _objectiveString;
		private string _getPercentageScript;
		private string _getProgressString;
		private string _getInitProgress;
		private string _onClickScript;
		private int _xp;
		private int _gems;
		private int _priority;
		private int _targetValue;
		private string _targetTutorialFinished;
		/// <summary>
		/// Holds GameDataReference wrappers rather than ObjectiveData instances, so objectives
		/// point to each other by reference. The list stays null until it is assigned, because the
		/// constructor does not create it.
		/// </summary>
		private List<GameDataReference<ObjectiveData>> _objectivesToUnlock;
		private string _iOSAchivementsId;
		private string _androidAchievementId;
		private GameDataReference<ShareStoryData> _storyData;

		/// <summary>
		/// The parameterless constructor, which protobuf-net uses by default, leaves every field at
		/// its default: strings and the list null, integers zero.
		/// </summary>
		public ObjectiveData()
		{
		}


		[ProtoMember(1)]
		public string objectiveString {
			get { return _objectiveString; }
			set { _objectiveString = value; }
		}

		[ProtoMember(2)]
		public string GetPercentageScript {
			get { return _getPercentageScript; }
			set { _getPercentageScript = value; }
		}

		[ProtoMember(3)]
		public string GetProgressStringScript {
			get { return _getProgressString; }
			set { _getProgressString = value; }
		}

		/// <summary>
		/// Tags here are not in declaration order (11 here, then 9). The wire format is keyed on
		/// these numbers, so they must stay unchanged for existing data to load.
		/// </summary>
		[ProtoMember(11)]
		public string GetInitValueScript {
			get { return _getInitProgress; }
			set { _getInitProgress = value; }
		}

		[ProtoMember(9)]
		public string OnClickScript {
			get { return _onClickScript; }
			set { _onClickScript = value; }
		}

		[ProtoMember(4)]
		public int xp {
			get { return _xp; }
			set { _xp = value; }
		}
		
		[ProtoMember(5)]
		public int gems {
			get { return _gems; }
			set { _gems = value; }
		}

		[ProtoMember(10)]
		public int priority {
			get { return _priority; }
			set { _priority = value; }
		}

		[ProtoMember(7)]
		public int targetValue {
			get { return _targetValue; }
			set { _targetValue = value; }
		}

		[ProtoMember(8)]
		public string targetTutorialFinished {
			get { return _targetTutorialFinished; }
			set { _targetTutorialFinished = value; }
		}

		[ProtoMember(6)]
		public List<GameDataReference<ObjectiveData>> objectivesToUnlock {
			get { return _objectivesToUnlock; }
			set { _objectivesToUnlock = value; }
		}

		
		[ProtoMember(12)]
		public string iOSAchivementsId {
			get { return _iOSAchivementsId; }
			set { _iOSAchivementsId = value; }
			
		}
		
		[ProtoMember(13)]
		public string AndroidAchievementsId {
			get { return _androidAchievementId; }
			set { _androidAchievementId = value; }
		}

		
		[ProtoMember(14)]
		public GameDataReference<ShareStoryData> storyData {
			get { return _storyData; }
			set { _storyData = value; }
		}
	};
}
