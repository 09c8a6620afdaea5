using System;
using System.Data;
using NetCallCenter.MemberService;
namespace NetCallCenter.Logic
{
    public class MemberLogic
    {
        /// <summary>
        /// Returns null for a null or empty number and for a number that no member has. Otherwise
        /// it returns the shared msMember instance, filled from the service's answer. A failed
        /// service call throws to the caller.
        /// </summary>
        public MemberInfo GetMemberInfoByPhone(string phoneNum)
        {
            if (string.IsNullOrEmpty(phoneNum))
            {
                return null;
            }
            MemberService.MemberService swMemberService = new MemberService.MemberService();
            DataSet ds = swMemberService.GetMemberInfoByPhoneNo("", "c100", "c100", "YOUR_PASSWORD_HASH", phoneNum, "1", "");
            if (ds.Tables["MemberInfo"].Rows.Count == 0)
            {
                return null;
            }
            this.SetMemberInfo(ds);
            return this.msMember;
        }

        /// <summary>
        /// Fills msMember from the service's answer. It reads only the first row of the
        /// "MemberInfo" table. The int fields go through Convert.ToInt32, so a DBNull or
        /// non-numeric value throws here.
        /// </summary>
        void SetMemberInfo(DataSet ds)
        {
            DataTable dtMember = ds.Tables["MemberInfo"];
            this.msMember.Member_ID = Convert.ToInt32(dtMember.Rows[0]["Member_ID"]);
            this.msMember.Company_ID = Convert.ToInt32(dtMember.Rows[0]["Company_ID"]);
            this.msMember.Store_ID = Convert.ToInt32(dtMember.Rows[0]["Store_ID"]);
            this.msMember.Member_Name = Convert.ToString(dtMember.Rows[0]["Member_Name"]);
            this.msMember.Member_No = Convert.ToString(dtMember.Rows[0]["Member_No"]);
            this.msMember.Mobile_No = Convert.ToString(dtMember.Rows[0]["Mobile_No"]);
            this.msMember.Member_Grade_ID = Convert.ToInt32(dtMember.Rows[0]["Member_Grade_ID"]);

        }

        
        /// <summary>
        /// One instance per MemberLogic. Every lookup writes into and returns this same object.
        /// </summary>
        private MemberInfo msMember = new MemberInfo();

    }
}
