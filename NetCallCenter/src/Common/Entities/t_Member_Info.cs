/*
 * Carries one member record as a serializable data object, with every value in a private field
 * behind a public property. Nothing here computes or checks anything except the City, District and
 * Province setters, which turn an empty string into null. Unassigned numbers read as their type's
 * minimum (int.MinValue, double.MinValue, DateTime.MinValue) and unassigned strings as null.
 * Callers can therefore tell a value that was never set apart from a real zero. Every other string
 * property keeps exactly what it is given.
 */
using System;
using System.ComponentModel;
namespace NetCallCenter.Common.Entities
{
    /// <summary>
    /// Primary:
    /// </summary>
    [System.ComponentModel.Description("Primary:")]
    [Serializable()]
    public class t_Member_Info
    {
        /// <summary>
        /// The empty constructor leaves every field at its initializer below. Because the class is
        /// marked [Serializable], runtime formatters store these private fields by name, so
        /// renaming a field changes the stored form.
        /// </summary>
        public t_Member_Info()
        { }
        #region Model
        private string _address;
        /// <summary>
        /// Balance starts at double.MinValue rather than 0, so a real zero balance is distinct from
        /// an unset one. Adding it into a total without checking gives a huge negative number:
        /// 100.0 + double.MinValue is still about -1.8e308.
        /// </summary>
        private double _balance = double.MinValue;
        /// <summary>
        /// The birthday is split into two strings, month-day and year, so a record can hold a month
        /// and day without a year. Nothing here checks the format of either part.
        /// </summary>
        private string _birthday_month_day;
        private string _birthday_year;
        /// <summary>
        /// Like every int field here, Bouns starts at int.MinValue. A test such as "Bouns == 0"
        /// therefore misses records where it was never set.
        /// </summary>
        private int _bouns = int.MinValue;
        private string _city;
        private string _comment;
        private string _company;
        private int _company_id = int.MinValue;
        private string _custom_property1;
        private string _custom_property2;
        private string _custom_property3;
        private string _custom_property4;
        private string _custom_property5;
        private string _custom_property6;
        private string _delete_no;
        private string _district;
        private string _email;
        private string _identity_no;
        private int _identity_type = int.MinValue;
        private string _instant_message;
        /// <summary>
        /// These flags are ints, not bools, and start at int.MinValue. A flag can therefore be
        /// unset, 0 or any other number, and this class gives none of the values a meaning.
        /// </summary>
        private int _is_share_member_info = int.MinValue;
        private int _is_syn_to_local_net = int.MinValue;
        private int _is_syn_to_yun = int.MinValue;
        private int _leaving_deal_time = int.MinValue;
        private int _member_grade_id = int.MinValue;
        private int _member_id = int.MinValue;
        private string _member_name;
        private string _member_no;
        private string _member_password;
        private string _member_photo;
        private int _member_sid = int.MinValue;
        private int _member_state = int.MinValue;
        private string _mobile_no;
        private string _operator_no;
        private string _province;
        /// <summary>
        /// The dates start at DateTime.MinValue (1 January of year 1). Comparing a date with
        /// DateTime.MinValue tells whether it was ever assigned.
        /// </summary>
        private DateTime _reg_date = DateTime.MinValue;
        private int _sex = int.MinValue;
        private int _state = int.MinValue;
        private int _store_id = int.MinValue;
        private string _tel;
        private DateTime _update_datetime = DateTime.MinValue;
        private DateTime _validity_date = DateTime.MinValue; 
        /// <summary>
        /// Unlike City, District and Province, Address stores an empty string as "" rather than
        /// null. Code that tests only for null treats these two cases differently.
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public double Balance
        {
            set { _balance = value; }
            get { return _balance; }
        }
        public string Birthday_Month_Day
        {
            set { _birthday_month_day = value; }
            get { return _birthday_month_day; }
        }
        public string Birthday_Year
        {
            set { _birthday_year = value; }
            get { return _birthday_year; }
        }
        public int Bouns
        {
            set { _bouns = value; }
            get { return _bouns; }
        }
        public string City
        {
            set 
            {
                // Null and "" both store null, so City never reads back as "". The check does not
                // trim, so "  " (spaces only) is kept as given.
                if (string.IsNullOrEmpty(value))
                {
                    _city = null;
                    return;
                }
                _city = value; 
            }
            get { return _city; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        public string Company
        {
            set { _company = value; }
            get { return _company; }
        }
        public int Company_ID
        {
            set { _company_id = value; }
            get { return _company_id; }
        }  
        public string Custom_Property1
        {
            set { _custom_property1 = value; }
            get { return _custom_property1; }
        }
        public string Custom_Property2
        {
            set { _custom_property2 = value; }
            get { return _custom_property2; }
        }
        public string Custom_Property3
        {
            set { _custom_property3 = value; }
            get { return _custom_property3; }
        }
        public string Custom_Property4
        {
            set { _custom_property4 = value; }
            get { return _custom_property4; }
        }
        public string Custom_Property5
        {
            set { _custom_property5 = value; }
            get { return _custom_property5; }
        }
        public string Custom_Property6
        {
            set { _custom_property6 = value; }
            get { return _custom_property6; }
        }
        public string Delete_No
        {
            set { _delete_no = value; }
            get { return _delete_no; }
        }
        public string District
        {
            set 
            {
                // Same rule as City: "" becomes null, and the early return skips the plain
                // assignment below.
                if (string.IsNullOrEmpty(value))
                {
                    _district = null;
                    return;
                }
                _district = value; 
            }
            get { return _district; }
        }
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string Identity_No
        {
            set { _identity_no = value; }
            get { return _identity_no; }
        }
        public int Identity_Type
        {
            set { _identity_type = value; }
            get { return _identity_type; }
        }
        public string Instant_Message
        {
            set { _instant_message = value; }
            get { return _instant_message; }
        }
        public int IS_Share_Member_Info
        {
            set { _is_share_member_info = value; }
            get { return _is_share_member_info; }
        }
        public int Is_Syn_To_Local_Net
        {
            set { _is_syn_to_local_net = value; }
            get { return _is_syn_to_local_net; }
        }
        public int Is_Syn_To_Yun
        {
            set { _is_syn_to_yun = value; }
            get { return _is_syn_to_yun; }
        }
        public int Leaving_Deal_time
        {
            set { _leaving_deal_time = value; }
            get { return _leaving_deal_time; }
        }
        public int Member_Grade_ID
        {
            set { _member_grade_id = value; }
            get { return _member_grade_id; }
        }
        public int Member_ID
        {
            set { _member_id = value; }
            get { return _member_id; }
        }
        public string Member_Name
        {
            set { _member_name = value; }
            get { return _member_name; }
        }
        public string Member_No
        {
            set { _member_no = value; }
            get { return _member_no; }
        }
        /// <summary>
        /// Holds whatever string it is given; no hashing or checking happens in this class.
        /// </summary>
        public string Member_Password
        {
            set { _member_password = value; }
            get { return _member_password; }
        }
        public string Member_Photo
        {
            set { _member_photo = value; }
            get { return _member_photo; }
        }
        public int Member_SID
        {
            set { _member_sid = value; }
            get { return _member_sid; }
        }
        public int Member_State
        {
            set { _member_state = value; }
            get { return _member_state; }
        }
        public string Mobile_No
        {
            set { _mobile_no = value; }
            get { return _mobile_no; }
        }
        public string Operator_No
        {
            set { _operator_no = value; }
            get { return _operator_no; }
        }
        public string Province
        {
            set 
            {
                // Same rule as City and District: null or "" leaves _province null, and any other
                // value, including whitespace, is stored unchanged.
                if (string.IsNullOrEmpty(value))
                {
                    _province = null;
                    return;
                }
                _province = value; 
            }
            get { return _province; }
        }
        public DateTime Reg_Date
        {
            set { _reg_date = value; }
            get { return _reg_date; }
        }
        public int Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        public int Store_ID
        {
            set { _store_id = value; }
            get { return _store_id; }
        }
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public DateTime Update_DateTime
        {
            set { _update_datetime = value; }
            get { return _update_datetime; }
        }
        /// <summary>
        /// An unset Validity_Date is DateTime.MinValue, which is earlier than any real date. A
        /// check such as Validity_Date &lt; DateTime.Now is therefore true for a record whose date
        /// was never set.
        /// </summary>
        public DateTime Validity_Date
        {
            set { _validity_date = value; }
            get { return _validity_date; }
        }
        #endregion Model
    }
}
