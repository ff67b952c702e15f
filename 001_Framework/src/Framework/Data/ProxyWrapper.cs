using System;
using System.Collections.Generic;

namespace Framework.Data
{
    /// <summary>
    /// The property store behind proxy-wrapped data: values live here under string keys, and a key
    /// never set reads as the default value of its type.
    /// </summary>
    public class ProxyWrapper
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ProxyWrapper(Type[] types, object wrapped)
        {
        }

        public T GetProperty<T>(string key)
        {
            object value;
            return properties.TryGetValue(key, out value) ? (T)value : default(T);
        }

        public void SetProperty<T>(string key, T value)
        {
            properties[key] = value;
        }
    }
}
