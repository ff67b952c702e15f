using System;
using ProtoBuf;

namespace SolvaRexData
{
    /// <summary>
    /// A reference to game data by its ID.
    /// </summary>
    [ProtoContract]
    public class GameDataReference
    {
        [ProtoMember(1)]
        public string ID { get; set; }
    }

    [ProtoContract]
    public class GameDataReference<T> : GameDataReference where T : GameData
    {
        /// <summary>
        /// The loaded data of type T with this reference's ID, or null when none is loaded.
        /// </summary>
        public T Resolve()
        {
            return GameData.Find<T>(ID);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type type)
        {
        }
    }
}
