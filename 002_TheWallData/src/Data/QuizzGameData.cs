/*
 * Defines three protobuf-net contracts for quizzes. QuizzPoolData holds a list of QuizzData. Each
 * QuizzData holds a question, an interface reference string, a TimeLength duration and a list of
 * QuizzAnswerData, and each answer pairs its text with a RewardData. Only the pool derives from
 * GameData, so quizzes and answers appear here only as nested values inside it.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	public class QuizzData
	{
		private string _question;
		private string _interfaceReference;
		private TimeLength _duration;
		private List<QuizzAnswerData> _answers;

		[ProtoMember(1)]
		public string question {
			get { return _question; }
			set { _question = value; }
		}

		[ProtoMember(2)]
		public string interfaceReference {
			get { return _interfaceReference; }
			set { _interfaceReference = value; }
		}

		[ProtoMember(3)]
		public TimeLength duration {
			get { return _duration; }
			set { _duration = value; }
		}

		[ProtoMember(4)]
		public List<QuizzAnswerData> answers {
			get { return _answers; }
			set { _answers = value; }
		}
	};

	[ProtoContract]
	public class QuizzAnswerData
	{
		private string _text;
		private RewardData _reward;

		[ProtoMember(1)]
		public string text {
			get { return _text; }
			set { _text = value; }
		}

		[ProtoMember(2)]
		public RewardData reward {
			get { return _reward; }
			set { _reward = value; }
		}
	};
	
	[ProtoContract]
	public class QuizzPoolData : GameData
	{
		private List<QuizzData> _allQuizz;
		
		[ProtoMember(1)]
		public List<QuizzData> allQuizz {
			get { return _allQuizz; }
			set { _allQuizz = value; }
		}
	};
}
