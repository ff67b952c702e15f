/*
 * Groups a list of TipsData under one serializable GameData entry, exposed as allTips. The list is
 * null until it is assigned.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using TheWallData.Data;

namespace TheWallData.Data
{
	[ProtoContract]
	public class TipsCategoryData : GameData
	{
		private List<TipsData> _toolTip;

		[ProtoMember(1)]
		public List<TipsData> allTips {
			get { return _toolTip; }
			set { _toolTip = value; }
		}
	};
}
