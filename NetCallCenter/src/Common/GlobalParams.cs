/*
 * Holds process-wide static state that the forms share instead of passing it through constructors.
 * This includes the settings object, the app key and the DES key for this run, the logged-in
 * company, operator and password, and lookup tables and recording flags. F04CallIn reads the login
 * fields, the DES key, CurrentOperator and dtMemberGrade for every incoming-call lookup.
 * F05SysSettings reads and writes s_ConfigInfo.
 */
using System.Data;
using System.Xml;
using NetCallCenter.Common.Const;
using NetCallCenter.MemberService;

namespace NetCallCenter.Common
{
    /// <summary>
    /// 全局参数
    /// </summary>
    public class GlobalParams
    {
        #region 全局窗口
        /// <summary>
        /// Static references let one form reach another; like every static field here, they are
        /// null until assigned.
        /// </summary>
        public static F01Login s_frmLogin;
        public static F02Main s_frmF02Main;
        public static F03CallPhone s_frmF03CallPhone;
        public static F04CallIn s_frmF04CallIn;
        #endregion

        /// <summary>
        /// 设置信息
        /// </summary>
        public static ConfigInfo s_ConfigInfo = new ConfigInfo();

        /// <summary>
        /// 客户端AppKey
        /// </summary>
        public static string s_strAppKey = string.Empty;
        /// <summary>
        /// 本次运行的加密密钥
        /// </summary>
        public static string s_strDesKey = string.Empty;

        #region 当前登录信息
        /// <summary>
        /// Kept in plain text; callers encrypt each value with s_strDesKey just before sending it
        /// to MemberService.
        /// </summary>
        public static string s_strCurrentCompanyNo = string.Empty;
        public static string s_strCurrentOperatorNo = string.Empty;
        /// <summary>
        /// 当前操作员密码（已加密）
        /// </summary>
        public static string s_strCurrentOperatorPassword = string.Empty;
        /// <summary>
        /// Must be set before F04CallIn.CallInLoadMemberInfo runs, since that reads
        /// CurrentOperator.Store_ID.
        /// </summary>
        public static Operator CurrentOperator;
        public static CompanyInfo companyInfo;
        public static DataTable dtStoreList;
        /// <summary>
        /// Searched by Member_Grade_ID to turn a member's grade ID into Grade_Name; must be
        /// non-null when a call-in lookup completes.
        /// </summary>
        public static DataTable dtMemberGrade;
        #endregion

        #region 基础数据
        public static XmlDocument xmlLocationInfo;
        public static XmlDocument xmlYearInfo;
        public static XmlDocument xmlMonthInfo;
        public static XmlDocument xmlDayInfo;
        #endregion

        /// <summary>
        /// 当前录音文件名（不含扩展名）
        /// </summary>
        public static string s_CurrentRecordFileName = string.Empty;
        /// <summary>
        /// 是否正在来电通话中
        /// </summary>
        public static bool s_bIsCallIning = false;
        /// <summary>
        /// 本客户端的版本号
        /// </summary>
        public static string s_CallCenterCurrentVersion = "1.0.0";
    }
}
