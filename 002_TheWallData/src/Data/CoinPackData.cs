/*
 * Subtype of CurrencyPackData that adds no members of its own.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract, System.Serializable]
    public class CoinPackData : CurrencyPackData
    {
    }
}
