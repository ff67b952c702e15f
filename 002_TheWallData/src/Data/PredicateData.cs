/*
 * Holds three strings as a protobuf-net contract with tags 1 to 3: a predicate, its restriction
 * context and a description. Nothing here parses or checks the predicate text, and unset strings
 * stay null.
 */
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class PredicateData
    {
		private string _predicate;
		
		[ProtoMember(1)]
        public string predicate
        {
            get { return _predicate; }
            set { _predicate = value; }
        }
		
		private string _restrictionContext;
		
		[ProtoMember(2)]
        public string restrictionContext
        {
            get { return _restrictionContext; }
            set { _restrictionContext = value; }
        }
		
        private string _description;
		
		[ProtoMember(3)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
