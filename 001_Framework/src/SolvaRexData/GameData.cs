using System;
using System.Collections.Generic;
using Framework.Data;
using ProtoBuf;

namespace SolvaRexData
{
    /// <summary>
    /// Base of all game data. Data is known by its type and ID as soon as it gets its ID, whether
    /// built in code or loaded, so that references to it resolve.
    /// </summary>
    [ProtoContract]
    public class GameData : ProxyWrapper
    {
        static readonly Dictionary<KeyValuePair<Type, string>, GameData> loaded = new Dictionary<KeyValuePair<Type, string>, GameData>();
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
                    GameData previous;
                    if (id != null && loaded.TryGetValue(new KeyValuePair<Type, string>(GetType(), id), out previous) && previous == this)
                        loaded.Remove(new KeyValuePair<Type, string>(GetType(), id));
                    id = value;
                    if (id != null)
                        loaded[new KeyValuePair<Type, string>(GetType(), id)] = this;
                }
            }
        }

        internal static T Find<T>(string id) where T : GameData
        {
            GameData data;
            lock (loaded)
                return id != null && loaded.TryGetValue(new KeyValuePair<Type, string>(typeof(T), id), out data) ? (T)data : null;
        }
    }
}
