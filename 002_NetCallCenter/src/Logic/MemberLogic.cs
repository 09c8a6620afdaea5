using System;
using System.Data;
using NetCallCenter.MemberService;
namespace NetCallCenter.Logic
{
    public class MemberLogic
    {
        /// <summary>
        /// Returns null for a null or empty number. Otherwise it returns the shared msMember
        /// instance, which the completion handler fills in only when the service answers.
        /// </summary>
        public MemberInfo GetMemberInfoByPhone(string phoneNum)
        {
            if (string.IsNullOrEmpty(phoneNum))
            {
                return null;
            }
            MemberService.MemberService swMemberService = new MemberService.MemberService();
            swMemberService.GetMemberInfoByPhoneNoAsync("", "c100", "c100", "YOUR_PASSWORD_HASH", phoneNum, "1", "");
            swMemberService.GetMemberInfoByPhoneNoCompleted += new GetMemberInfoByPhoneNoCompletedEventHandler(swMemberService_GetMemberInfoByPhoneNoCompleted);
            return this.msMember;
        }

        /// <summary>
        /// Runs when the asynchronous service call finishes. It reads only the first row of the
        /// "MemberInfo" table. The int fields go through Convert.ToInt32, so a DBNull or
        /// non-numeric value throws here.
        /// </summary>
        void swMemberService_GetMemberInfoByPhoneNoCompleted(object sender, GetMemberInfoByPhoneNoCompletedEventArgs e)
        {
            DataSet ds = e.Result;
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
