/*
 * Holds an operator's number, company, store and type as plain get/set properties with no checks.
 * The int fields start at int.MinValue and the string fields at null, so a value that was never
 * assigned reads differently from a real 0 or empty name.
 */
namespace NetCallCenter.Common.Entities
{
   public class Operator
    {   private string _operator_no;
        private int _company_id=int.MinValue;
        private int _store_id=int.MinValue;
        private string _store_name=null;
        /// <summary>
        /// Operator_Type is a bare int: this class gives its values no meaning and accepts any
        /// number.
        /// </summary>
        private int _operator_type=int.MinValue;
        public Operator()
        { }
        #region Model
        public string Operator_No
        {
            set { _operator_no = value; }
            get { return _operator_no; }
        }
        public int Company_ID
        {
            set { _company_id = value; }
            get { return _company_id; }
        }
        public int Store_ID
        {
            set { _store_id = value; }
            get { return _store_id; }
        }
        public string Store_Name
        {
            set { _store_name = value; }
            get { return _store_name; }
        }
        public int Operator_Type
        {
            set { _operator_type = value; }
            get { return _operator_type; }
        }
        #endregion Model

    }
}
