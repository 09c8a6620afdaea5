/*
 * Pops up for an incoming call: it shows the number right away, then asks MemberService
 * asynchronously for the member with that number. The caller sets CallInPhoneNum and then calls
 * CallInLoadMemberInfo. The completion handler fills lblMemberInfo with an error, a new-customer
 * notice, or the member's details, resolving the grade name through GlobalParams.dtMemberGrade.
 */
using System;
using System.Data;
using NetCallCenter.ControlBase;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;
using NetCallCenter.MemberService;

namespace NetCallCenter
{
    /// <summary>
    /// 来电弹屏
    /// </summary>
    public partial class F04CallIn : FormBase
    {
        private string callInPhoneNum = string.Empty;

        /// <summary>
        /// 来电号码
        /// </summary>
        public string CallInPhoneNum
        {
            get { return callInPhoneNum; }
            set { callInPhoneNum = value; }
        }

        public F04CallIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询来电号码的会员信息
        /// </summary>
        public void CallInLoadMemberInfo()
        {
            // The number appears immediately, with a placeholder until the web call returns.
            lblPhoneNum.Text = callInPhoneNum;
            lblMemberInfo.Text = "正在查询客户信息...";

            // Every identifying argument is DES-encrypted with the run's key. The key itself goes
            // as the last argument.
            string phoneAppKey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
            string phoneCompanyNo = StringUtil.EncryptString(GlobalParams.s_strCurrentCompanyNo, GlobalParams.s_strDesKey);
            string phoneOperatorNo = StringUtil.EncryptString(GlobalParams.s_strCurrentOperatorNo, GlobalParams.s_strDesKey);
            string phoneOperatorPass = StringUtil.EncryptString(GlobalParams.s_strCurrentOperatorPassword, GlobalParams.s_strDesKey);
            string phoneNum = StringUtil.EncryptString(callInPhoneNum, GlobalParams.s_strDesKey);
            // Requires GlobalParams.CurrentOperator to be non-null.
            string storeId = StringUtil.EncryptString(GlobalParams.CurrentOperator.Store_ID.ToString(), GlobalParams.s_strDesKey);
            MemberService.MemberService swMemberService = new MemberService.MemberService();
            swMemberService.GetMemberInfoByPhoneNoAsync(phoneAppKey, phoneCompanyNo, phoneOperatorNo, phoneOperatorPass, phoneNum, storeId, GlobalParams.s_strDesKey);
            // When called on the UI thread, the completion is posted back to that thread and
            // cannot run before this method returns, so the handler is attached in time.
            swMemberService.GetMemberInfoByPhoneNoCompleted += new GetMemberInfoByPhoneNoCompletedEventHandler(swMemberService_GetMemberInfoByPhoneNoCompleted);
        }

        /// <summary>
        /// 查询会员信息完成事件
        /// </summary>
        void swMemberService_GetMemberInfoByPhoneNoCompleted(object sender, GetMemberInfoByPhoneNoCompletedEventArgs e)
        {
            // Error is checked first because reading e.Result rethrows the stored exception.
            if (e.Error != null)
            {
                lblMemberInfo.Text = "查询客户信息失败，请确认网络是否连接正常。";
                return;
            }
            DataSet ds = e.Result;
            // A null DataSet, a missing "MemberInfo" table or zero rows are all treated as an
            // unregistered number.
            DataTable dt = ds == null ? null : ds.Tables["MemberInfo"];
            if (dt == null || dt.Rows.Count == 0)
            {
                lblMemberInfo.Text = "新客户（该号码尚未登记）";
                return;
            }
            // If several members share the number, only the first row is shown.
            DataRow member = dt.Rows[0];
            string memberGradeName = "";
            // Grade IDs are compared as strings, so an ID of 3 matches "3". With no match the
            // grade name stays empty.
            foreach (DataRow grade in GlobalParams.dtMemberGrade.Rows)
            {
                if (Convert.ToString(member["Member_Grade_ID"]).Equals(grade["Member_Grade_ID"].ToString()))
                {
                    memberGradeName = grade["Grade_Name"].ToString();
                    break;
                }
            }
            // DBNull fields concatenate as empty text.
            lblMemberInfo.Text = "客户姓名：" + member["Member_Name"]
                + "\r\n会员编号：" + member["Member_No"]
                + "\r\n会员等级：" + memberGradeName
                + "\r\n手机号：" + member["Mobile_No"]
                + "\r\n固定电话：" + member["Tel"]
                + "\r\n备注：" + member["Comment"];
        }
    }
}
