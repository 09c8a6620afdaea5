/*
 * Holds one record of system-wide settings for the call center: audio playback, recording options,
 * local and remote database locations, sync timestamps, SMS credentials and who last changed the
 * record. Every member is a plain field-backed property with no validation and no logic linking
 * one value to another. Yes/no and mode options are stored as int codes, not bool. The
 * [Serializable] attribute lets the whole record be serialized, including every field.
 */
using System;
using System.ComponentModel;

namespace NetCallCenter.Common.Entities
{
    /// <summary>
    /// Primary:
    /// </summary>		
	[Serializable]
    [Description("Primary:")]
	public class t_System_Info
	{
        /// <summary>
        /// The constructor sets nothing, so a new instance keeps each field's initializer or type
        /// default: null addresses and operator number, 0 for every int, DateTime.MinValue for the
        /// four timestamps, and empty strings for the company and SMS fields.
        /// </summary>
        public t_System_Info()
		{
		}		
		private string _audiofile_memory_address;
		/// <summary>
		/// No range check is made on these int codes, so any int is stored and read back. Callers
		/// must keep to the values the property comments give.
		/// </summary>
		private int _is_syn_to_local_net;
		private int _is_syn_to_yun;
		private int _is_record;
		private int _is_delete_record;		
		private string _local_database_address;
		private string _net_host_database_address;		
		private int _is_use_net_database;
		private int _pick_type;
		private int _record_type;
		private int _system_info_id;		
		private string _update_operator_no;
		/// <summary>
		/// Timestamps start at DateTime.MinValue rather than being nullable, so a record that has
		/// never synced compares earlier than any real time.
		/// </summary>
		private DateTime _call_history_syn_time = DateTime.MinValue;		
		private DateTime _member_info_update_time = DateTime.MinValue;
		/// <summary>
		/// Unlike the other string fields, these three start empty, so reading them on a new
		/// instance gives an empty string, not null.
		/// </summary>
		private string _company_no = string.Empty;
		private string _sms_no = string.Empty;
		private string _sms_password = string.Empty;		
		private DateTime _telephonist_info_syn_time = DateTime.MinValue;		
		private DateTime _update_datetime = DateTime.MinValue;
		/// <summary>
		/// 播放时对应语音文件的内存地址;
		/// </summary>
		public string AudioFile_Memory_Address
		{
			get{ return _audiofile_memory_address; }
			set{ _audiofile_memory_address = value; }
		}
        /// <summary>
        /// 是否录音
        /// </summary>
        public int IS_Record
        {
            get { return _is_record; }
            set { _is_record = value; }
        }

        /// <summary>
        /// 录音类型
        /// </summary>
        public int Record_Type
        {
            get { return _record_type; }
            set { _record_type = value; }
        }

        /// <summary>
        /// 录音定时删除
        /// </summary>
        public int IS_Delete_Record
        {
            get { return _is_delete_record; }
            set { _is_delete_record = value; }
        }
        		
		/// <summary>
		/// 通话记录上次同步时间;
		/// </summary>
		public DateTime Call_History_Syn_Time
		{
			get{ return _call_history_syn_time; }
			set{ _call_history_syn_time = value; }
		}
		/// <summary>
		/// 0 表示实时;1 表示手动;
		/// </summary>
		public int Is_Syn_To_Local_Net
		{
			get{ return _is_syn_to_local_net; }
			set{ _is_syn_to_local_net = value; }
		}
        /// <summary>
        /// 同步到yun
        /// </summary>
        public int Is_Syn_To_Yun
        {
            get { return _is_syn_to_yun; }
            set { _is_syn_to_yun = value; }
        }
		/// <summary>
		/// 本地数据库路径（mdb数据库）
		/// </summary>
		public string Local_Database_Address
		{
			get{ return _local_database_address; }
			set{ _local_database_address = value; }
		}
		/// <summary>
		/// 如果服务器上的member_info表中对电话号码的信息发生了改动，更新的时间呢？这时客户端就会重新从服务器获得数据存放在本地；
		/// </summary>
		public DateTime Member_Info_Update_Time
		{
			get{ return _member_info_update_time; }
			set{ _member_info_update_time = value; }
		}
		/// <summary>
		/// 使用网络数据中心; 1 表示使用;0 表示不使用 默认为0;
		/// </summary>
		public int IS_Use_Net_Database
		{
			// The documented default of 0 comes only from the int type default, since the field
			// has no initializer.
			get{ return _is_use_net_database; }
			set{ _is_use_net_database = value; }
		}
		/// <summary>
		/// 远程主机mysql数据库路径;
		/// </summary>
		public string Net_Host_Database_Address
		{
			get{ return _net_host_database_address; }
			set{ _net_host_database_address = value; }
		}
		/// <summary>
		/// 提机方式；1 表示语音提机；0 表示直接提机;
		/// </summary>
		public int Pick_Type
		{
			get{ return _pick_type; }
			set{ _pick_type = value; }
		}
		/// <summary>
		/// 企业号
		/// </summary>
		public string Company_No
		{
			get{ return _company_no; }
			set{ _company_no = value; }
		}
		/// <summary>
		/// 短信账号
		/// </summary>
		public string SMS_No
		{
			get{ return _sms_no; }
			set{ _sms_no = value; }
		}
		/// <summary>
		/// 短信密码
		/// </summary>
		public string Sms_Password
		{
			get{ return _sms_password; }
			set{ _sms_password = value; }
		}
		/// <summary>
		/// The record's key has no initializer, so it reads 0 until assigned.
		/// </summary>
		public int System_Info_ID
		{
			get{ return _system_info_id; }
			set{ _system_info_id = value; }
		}
		/// <summary>
		/// 上次同步系统时间;
		/// </summary>
		public DateTime Telephonist_Info_Syn_Time
		{
			get{ return _telephonist_info_syn_time; }
			set{ _telephonist_info_syn_time = value; }
		}
		/// <summary>
		/// 操作时间;
		/// </summary>
		public DateTime Update_DateTime
		{
			get{ return _update_datetime; }
			set{ _update_datetime = value; }
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string Update_Operator_No
		{
			get{ return _update_operator_no; }
			set{ _update_operator_no = value; }
		}
	}
}
