/*
 * Holds a tower's editor name, display name, island name and description as a protobuf-net
 * contract, with tags 1 to 4 spread across its fields and properties.
 */
using UnityEngine;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class TowerData
    {
        #region Params

        private string mEditorName;
        /// <summary>
        /// A public field rather than a property, but its ProtoMember tag 3 serializes it the same
        /// way as the properties, between name (2) and description (4).
        /// </summary>
        [ProtoMember(3)]
        public string islandName;
        private string mName;
        private string mDescription;


        [ProtoMember(1)]
        public string editorName
        {
            get
            {
                return mEditorName;
            }
            set
            {
                mEditorName = value;
            }
        }

        [ProtoMember(2)]
        public string name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        [ProtoMember(4)]
        public string description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
            }
        }
        #endregion
    }
}
