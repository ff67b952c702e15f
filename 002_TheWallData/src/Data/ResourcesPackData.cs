/*
 * Groups currency packs into six lists by kind as a protobuf-net contract derived from GameData.
 * The kinds are coins, gems, energy, PvP energy, special and mercenaries. Each list lives in a
 * private field behind a property, with tags 1 to 6.
 */
using System.Collections.Generic;
using ModifierClient.RPGDataSerializer;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
    [ProtoContract]
    public class ResourcesPackData : GameData
    {
                                #region Serialized data

		/// <summary>
		/// No list is created in this class, so each stays null until assigned, including by
		/// deserialization when the stored data has entries for it. Readers should expect null as
		/// well as empty lists.
		/// </summary>
		private List<CurrencyPackData> m_allCoinsPack;
		
		[ProtoMember(1)]
        public List<CurrencyPackData> allCoinsPack
        {
            get { return m_allCoinsPack; }
            set { m_allCoinsPack = value; }
        }
		
		private List<CurrencyPackData> m_allGemPack;
		
		[ProtoMember(2)]
        public List<CurrencyPackData> allGemPack
        {
            get { return m_allGemPack; }
            set { m_allGemPack = value; }
        }
		
		private List<CurrencyPackData> m_allEnergyPack;
		
		[ProtoMember(3)]
        public List<CurrencyPackData> allEnergyPack
        {
            get { return m_allEnergyPack; }
            set { m_allEnergyPack = value; }
        }
		
		private List<CurrencyPackData> m_allPvPEnergyPack;
		
		[ProtoMember(4)]
        public List<CurrencyPackData> allPvPEnergyPack
        {
            get { return m_allPvPEnergyPack; }
            set { m_allPvPEnergyPack = value; }
        }
		
		private List<CurrencyPackData> m_allSpecialPack;
		
		[ProtoMember(5)]
        public List<CurrencyPackData> allSpecialPack
        {
            get { return m_allSpecialPack; }
            set { m_allSpecialPack = value; }
        }
		
		private List<CurrencyPackData> m_allMercenariesPack;
		
		[ProtoMember(6)]
        public List<CurrencyPackData> allMercenariesPack
        {
            get { return m_allMercenariesPack; }
            set { m_allMercenariesPack = value; }
        }
		#endregion
    }
}
