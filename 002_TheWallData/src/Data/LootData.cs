/*
 * A protobuf-net loot entry built on ProxyWrapper. Its rewards, weight and mystery card prefab
 * name are stored through the base class's string-keyed GetProperty and SetProperty rather than in
 * fields. The constructor puts an empty ObservableCollection under the Rewards key.
 */
using System;
using System.Collections.Generic;
using Framework.Data;
using Framework.Collections;
using Framework;
using ModifierClient.RPGDataSerializer;
using ProtoBuf;
using System.Collections;

namespace TheWallData.Data
{
    [ProtoContract]
    [ProxyData(ProxyDataType.Wrapper)]
    public class LootData : ProxyWrapper
    {
		public LootData() : base(Type.EmptyTypes, null)
        {
			rewards = new ObservableCollection<RewardData>();
        }
		
        [ProtoMember(1)]
        public IList<RewardData> rewards
        {
            // The key strings differ in case from the property names, and each getter and its
            // setter must keep the same key.
            get { return this.GetProperty<IList<RewardData>>("Rewards"); }
            set { this.SetProperty<IList<RewardData>>("Rewards", value); }
        }
		
		[ProtoMember(2)]
        public float weight
        {
            get { return this.GetProperty<float>("Weight"); }
            set { this.SetProperty<float>("Weight", value); }
        }
		
		[ProtoMember(3)]
		public string mysteryCardPrefab
		{
			get { return this.GetProperty<string>("mysteryCardPrefab"); }
			set { this.SetProperty<string>("mysteryCardPrefab", value); }
		}
    }
}
