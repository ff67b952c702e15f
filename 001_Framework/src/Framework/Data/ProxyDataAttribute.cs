/*
 * Declares an attribute allowed only on classes, whose constructor may take one of five proxy data
 * kinds.
 */
using System;

namespace Framework.Data
{
    public enum ProxyDataType
    {
        Entity,
        Wrapper,
        ProtoBuf,
        Create,
        HandCoded
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ProxyDataAttribute : Attribute
    {
        public ProxyDataAttribute()
        {
        }

        public ProxyDataAttribute(ProxyDataType type)
        {
        }
    }
}
