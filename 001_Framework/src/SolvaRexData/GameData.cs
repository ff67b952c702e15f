using System;
using System.Collections.Generic;
using Framework.Data;
using ProtoBuf;

namespace SolvaRexData
{
    /// <summary>
    /// Base of all game data. Data is known by its type and ID as soon as it gets its ID, whether
    /// built in code or loaded, so that references to it resolve. It is filed under its own type and
    /// each base type up to GameData, so that a reference to any of them finds it.
    /// </summary>
    [ProtoContract]
    public class GameData : ProxyWrapper
    {
        static readonly Dictionary<(Type, string), GameData> loaded = new Dictionary<(Type, string), GameData>();
        string id;

        public GameData() : base(Type.EmptyTypes, null)
        {
        }

        public GameData(Type[] types, object wrapped) : base(types, wrapped)
        {
        }

        [ProtoMember(1)]
        public string ID
        {
            get { return id; }
            set
            {
                lock (loaded)
                {
                    for (Type type = GetType(); type != typeof(GameData).BaseType; type = type.BaseType)
                    {
                        GameData previous;
                        if (id != null && loaded.TryGetValue((type, id), out previous) && previous == this)
                            loaded.Remove((type, id));
                        if (value != null)
                            loaded[(type, value)] = this;
                    }
                    id = value;
                }
            }
        }

        internal static T Find<T>(string id) where T : GameData
        {
            GameData data;
            lock (loaded)
                return id != null && loaded.TryGetValue((typeof(T), id), out data) ? (T)data : null;
        }
    }
}
