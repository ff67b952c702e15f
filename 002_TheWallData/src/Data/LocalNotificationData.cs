/*
 * Describes one local notification as a protobuf-net contract: a category, title, body, show or
 * hide action, a time and free-form custom text, each in a private field behind a tagged property.
 * The two-argument constructor chains to the parameterless one, so every instance built either way
 * starts with DisplayType set to SHOW.
 */
using System;
using ModifierClient.RPGDataSerializer;
using ProtoBuf;
using Framework.Collections;
using SolvaRexData;

namespace TheWallData.Data
{
    [ProtoContract]
    public class LocalNotificationData : GameData
    {
                                #region Serialized data
		private string _categoryId;

        [ProtoMember(1)]
        public string CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
		
		private string _title;

        [ProtoMember(2)]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
		
		private string _body;

        [ProtoMember(3)]
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }
		
		/// <summary>
		/// The enum's numeric values are what get stored, so renumbering SHOW or HIDE would change
		/// the meaning of notifications already saved.
		/// </summary>
		public enum DisplayActionType
        {
			SHOW = 0,
			HIDE = 1
        }
		
		private DisplayActionType _displayType;
		
		[ProtoMember(4)]
        public DisplayActionType DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; }
        }
		
		private TimeData _time;
		
		[ProtoMember(5)]
        public TimeData Time
        {
            get { return _time; }
            set { _time = value; }
        }
		
		private string _customInfo;
		
		[ProtoMember(6)]
        public string CustomInfo
        {
            get { return _customInfo; }
            set { _customInfo = value; }
        }
		#endregion
		
        public LocalNotificationData()
        {
			DisplayType = DisplayActionType.SHOW;
        }
		
		/// <summary>
		/// The parameters share names with the fields and shadow them inside this body, which is
		/// why the assignments go through the properties. CategoryId and CustomInfo stay null.
		/// </summary>
		public LocalNotificationData(string _title, string _body, TimeSpan _duration) : this()
		{
			Title = _title;
			Body = _body;
			Time = new TimeData(_duration);
		}
    }
}
