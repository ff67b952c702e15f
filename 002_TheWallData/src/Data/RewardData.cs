/*
 * Describes one reward as a protobuf-net contract built on ProxyWrapper. It holds a currency and
 * quantity, optional beast, hero or legion references and models, a generic resource, a refill
 * rate, a pool or gacha to draw from and a few extra counts. Most members are stored through the
 * base class's string-keyed GetProperty and SetProperty. actionScript instead uses a private
 * field, and tags 12 to 16 are auto-properties, so those six values are not placed under any key.
 */
using System;
using Framework.Data;
using Framework.Collections;
using Framework;
using ModifierClient.RPGDataSerializer;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    [ProxyData(ProxyDataType.Wrapper)]
    public class RewardData : ProxyWrapper
    {
        public RewardData() : base(Type.EmptyTypes, null)
        {
        }
		
		/// <summary>
		/// Tags are assigned out of declaration order: 9, 10 and 11 sit between 2 and 3. Only the
		/// tag number links a member to stored data, so existing tags must not change.
		/// </summary>
		[ProtoMember(1)]
        public Currencies currency
        {
            get { return this.GetProperty<Currencies>("Currency"); }
            set { this.SetProperty<Currencies>("Currency", value); }
        }
		
		[ProtoMember(2)]
        public int quantity
        {
            get { return this.GetProperty<int>("Quantity"); }
            set { this.SetProperty<int>("Quantity", value); }
        }
		
		private string _actionScript;
		
		[ProtoMember(9)]
        public string actionScript
        {
            get { return _actionScript; }
            set { _actionScript = value; }
        }
		
			[ProtoMember(10)]
			public float refillRate
			{
				get { return this.GetProperty<float>("refillRate"); }
				set { this.SetProperty<float>("refillRate", value); }
			}
		
			[ProtoMember(11)]
			public GameDataReference<GenericResource> genericResource
			{
				get { return this.GetProperty<GameDataReference<GenericResource>>("genericResource"); }
				set { this.SetProperty<GameDataReference<GenericResource>>("genericResource", value); }
			}
		
		[ProtoMember(3)]
		public GameDataReference<BeastData> beast
		{
			get { return this.GetProperty<GameDataReference<BeastData>>("Beast"); }
			set { this.SetProperty<GameDataReference<BeastData>>("Beast", value); }
		}
		
		[ProtoMember(4)]
		public GameDataReference<HeroData> hero
		{
			get { return this.GetProperty<GameDataReference<HeroData>>("Hero"); }
			set { this.SetProperty<GameDataReference<HeroData>>("Hero", value); }
		}
		
		[ProtoMember(5)]
		public GameDataReference<LegionData> legion
		{
			get { return this.GetProperty<GameDataReference<LegionData>>("Legion"); }
			set { this.SetProperty<GameDataReference<LegionData>>("Legion", value); }
		}
		
		[ProtoMember(6)]
		public BeastModelData beastModel
		{
			get { return this.GetProperty<BeastModelData>("beastModel"); }
			set { this.SetProperty<BeastModelData>("beastModel", value); }
		}
		
		[ProtoMember(7)]
		public HeroModelData heroModel
		{
			get { return this.GetProperty<HeroModelData>("heroModel"); }
			set { this.SetProperty<HeroModelData>("heroModel", value); }
		}
		
		[ProtoMember(8)]
		public LegionModelData legionModel
		{
			get { return this.GetProperty<LegionModelData>("legionModel"); }
			set { this.SetProperty<LegionModelData>("legionModel", value); }
		}
		
		/// <summary>
		/// These five auto-properties keep their values on the instance itself rather than in the
		/// base's keyed store. They hold null or 0 until set.
		/// </summary>
		[ProtoMember(12)]
		public GameDataReference<LootPoolData> drawFromPool { get; set; }
		[ProtoMember(13)]
		public GameDataReference<GachaData> gacha { get; set; }
		[ProtoMember(14)]
		public string mysteryCardPrefab { get; set; }
		
		[ProtoMember(15)]
		public int increaseMaxEnergy { get; set; }

		[ProtoMember(16)]
		public int gameStars { get; set; }

		/// <summary>
		/// Returns the same fixed text for every reward, whatever its currency or quantity, so the
		/// result cannot tell two rewards apart.
		/// </summary>
		public override string ToString()
		{
			return "truc";
		}
    }
}
