/*
 * Runs the operator login window. On load it reads the configuration to choose the title and
 * background image, sets a per-session key from the current tick count, decrypts the app key, and
 * pre-fills the last company and operator numbers. Clicking login checks the three fields,
 * disables the button, encrypts the credentials with the session key and calls the member web
 * service asynchronously. On result code "0" the credentials go into GlobalParams and a background
 * worker fetches operator, company, store and member-grade data before this form is hidden and
 * F02Main is shown. A failure at either stage re-enables the button and shows a message.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using NetCallCenter.Common;
using NetCallCenter.Common.Utils;
using NetCallCenter.MemberService;

namespace NetCallCenter
{
    public partial class F01Login : NetCallCenter.ControlBase.FormBase
    {
        public F01Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        private void F01Login_Load(object sender, EventArgs e)
        {
            //全局登录窗口
            GlobalParams.s_frmLogin = this;
            //获取设置信息
            GlobalParams.s_ConfigInfo = ConfigInfoUtil.ReadConfigInfo();
            // SoftName is lower-cased before comparing, so "Default" and "DEFAULT" both take the
            // first branch; any other value is appended to the title verbatim.
            if (GlobalParams.s_ConfigInfo.SoftName.ToLower() == "default")
            {
                this.Text = "登录 - 云阶梯呼叫中心";
            }
            else if (GlobalParams.s_ConfigInfo.SoftName.ToLower() == "default2")
            {
                this.Text = "登录 - 云阶梯来电弹屏";
            }
            else
            {
                this.Text = "登录 - " + GlobalParams.s_ConfigInfo.SoftName;
            }
            // Only the background-image choice is guarded; on any exception the built-in image is
            // used and the title is reset, overwriting a custom SoftName title chosen above.
            try
            {
                // A name ending in ".jpg" (any case) is treated as a file under the startup
                // folder, e.g. "login.JPG" becomes StartupPath\login.JPG; "default2" picks the
                // alternate resource; anything else uses the default resource.
                if (GlobalParams.s_ConfigInfo.LoginBgImage.ToLower().EndsWith(".jpg"))
                {
                    string strBgImagePath = Application.StartupPath + "\\" + GlobalParams.s_ConfigInfo.LoginBgImage;

                    if (!File.Exists(strBgImagePath))
                    {
                        this.BackgroundImageStore = Properties.Resources.bg_callcenter;
                    }
                    else
                    {
                        // A file that exists but is not a valid image makes the Bitmap constructor
                        // throw, which the catch below turns into the default image.
                        Bitmap bgImage = new Bitmap(strBgImagePath);
                        this.BackgroundImageStore = bgImage;
                    }
                }
                else if (GlobalParams.s_ConfigInfo.LoginBgImage.ToLower() == "default2")
                {
                    this.BackgroundImageStore = Properties.Resources.bg_callcenter_ShowNo;
                }
                else
                {
                    this.BackgroundImageStore = Properties.Resources.bg_callcenter;
                }
            }
            catch
            {
                this.BackgroundImageStore = Properties.Resources.bg_callcenter;
                this.Text = "登录 - 云阶梯呼叫中心";
            }

            //全局密钥
            GlobalParams.s_strDesKey = DateTime.Now.Ticks.ToString();

            //全局DesAppKey解密
            GlobalParams.s_strAppKey = StringUtil.DecryptString(GlobalParams.s_strAppKey, "YOUR_APPKEY_DECRYPT_KEY");

            LoginHistoryUtil loginHistoryUtil = new LoginHistoryUtil();
            string strCompanyNo = string.Empty;
            string strOperatorNo = string.Empty;
            // Both strings start empty, so any value the method leaves unset shows as a blank
            // field.
            loginHistoryUtil.GetLoginHistoryInfo(ref strCompanyNo, ref strOperatorNo);

            this.txtCompanyNo.Text = strCompanyNo;
            this.txtOperator.Text = strOperatorNo;

            //获取设置信息
            GlobalParams.s_ConfigInfo = ConfigInfoUtil.ReadConfigInfo();
        }
        /// <summary>
        /// 登录按钮单击事件
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Fields are checked in on-screen order; the first empty one gets a warning and focus,
            // and the handler returns before the button is disabled, so no request is sent.
            // Whitespace-only input passes these checks.
            if (string.IsNullOrEmpty(this.txtCompanyNo.Text))
            {
                this.ShowWarnMsgBox("请输入企业编号。");
                this.txtCompanyNo.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtOperator.Text))
            {
                this.ShowWarnMsgBox("请输入操作员编号。");
                this.txtOperator.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.ShowWarnMsgBox("请输入密码。");
                this.txtPassword.Focus();
                return;
            }

            // The disabled button blocks a second login while one is pending; both completion
            // handlers re-enable it on failure, and the worker's completion also does so on
            // success.
            this.btnLogin.Enabled = false;
            this.btnLogin.Text = "正在登录";

            //加密结果集
            string encryptStrDesAppKey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
            string encryptStrCompanyNo = StringUtil.EncryptString(this.txtCompanyNo.Text, GlobalParams.s_strDesKey);
            string encryptStrOperatorNo = StringUtil.EncryptString(this.txtOperator.Text,GlobalParams.s_strDesKey);
            // The password gets a keyless StringUtil.Encrypt first and then the session-key wrap;
            // the same keyless form is stored at success and wrapped again in DoWork, so both
            // requests send matching values.
            string encryptStrPassword = StringUtil.Encrypt(this.txtPassword.Text);
            encryptStrPassword = StringUtil.EncryptString(encryptStrPassword, GlobalParams.s_strDesKey);

            //非加密结果集
            string strTicks = DateTime.Now.Ticks.ToString();
            // The session key is sent unencrypted next to the fields it encrypted, together with a
            // new tick count taken at click time.
            string strDesKey = GlobalParams.s_strDesKey;

            // A new proxy is made on each click, and the completion handler is attached only to
            // this instance.
            MemberService.MemberService wsMemberService = new MemberService.MemberService();
            //异步运行web service
            wsMemberService.OperatorLoginAsync(encryptStrDesAppKey, encryptStrCompanyNo, encryptStrOperatorNo, encryptStrPassword, strTicks, strDesKey);
            //完成方法
            wsMemberService.OperatorLoginCompleted += new OperatorLoginCompletedEventHandler(wsMemberService_OperatorLoginCompleted);
        }
        /// <summary>
        /// OperatorLogin方法完成事件 
        /// </summary>
        private void wsMemberService_OperatorLoginCompleted(object sender, OperatorLoginCompletedEventArgs e)
        {
            // Reading e.Result rethrows the call's error when the request failed, so network
            // failures land in the catch below.
            try
            {
                //获取返回结果集
                WebServiceResult result = e.Result;

                // "0" is the only success code; any other code shows the server's message.
                if (result.Code == "0")
                {
                    //登录成功，保存结果集到全局保存参数
                    GlobalParams.s_strCurrentCompanyNo = this.txtCompanyNo.Text;
                    GlobalParams.s_strCurrentOperatorNo = this.txtOperator.Text;
                    // DoWork reads credentials only from GlobalParams, not from the controls,
                    // because it runs off the UI thread, so these must be set before the worker
                    // starts.
                    GlobalParams.s_strCurrentOperatorPassword = StringUtil.Encrypt(this.txtPassword.Text);

                    //保存登录历史记录
                    LoginHistoryUtil loginHistoryUtil = new LoginHistoryUtil();
                    loginHistoryUtil.SaveLoginHistoryInfo(this.txtCompanyNo.Text, this.txtOperator.Text);

                    // The button stays disabled until RunWorkerCompleted decides success or
                    // failure.
                    this.bgWorkerGetWebSysInfo.RunWorkerAsync();
                }
                else
                {
                    // A rejected login keeps the typed password, unlike the exception path, which
                    // clears it.
                    this.btnLogin.Enabled = true;
                    this.btnLogin.Text = "登录";

                    this.txtCompanyNo.Focus();

                    this.ShowInfoMsgBox("登录失败\r\n\r\n" + result.Message);
                }
            }
            catch (System.Exception)
            {
                this.btnLogin.Enabled = true;
                this.btnLogin.Text = "登录";
                this.txtPassword.Text = string.Empty;
                GlobalParams.s_frmLogin.Show();

                this.txtCompanyNo.Focus();

                this.ShowWarnMsgBox("登录失败，请确认网络是否连接正常。");
            }
        }


        /// <summary>
        /// 获取登录用户信息
        /// </summary>
        private void bgWorkerGetWebSysInfo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //初始化MemberService
            MemberService.MemberService wsMemberService = new MemberService.MemberService();

            //加密结果集
            string encryptStrDesAppKey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
            // Encryption matches the login request: the same session key and the same scheme for
            // each field.
            string encryptStrCompanyNo = StringUtil.EncryptString(GlobalParams.s_strCurrentCompanyNo, GlobalParams.s_strDesKey);
            string encryptStrOperatorNo = StringUtil.EncryptString(GlobalParams.s_strCurrentOperatorNo, GlobalParams.s_strDesKey);
            string encryptStrPassword = StringUtil.EncryptString(GlobalParams.s_strCurrentOperatorPassword, GlobalParams.s_strDesKey);

            //非加密结果集
            string strDesKey = GlobalParams.s_strDesKey;

            //获取当前操作员基本信息
            GlobalParams.CurrentOperator = wsMemberService.GetOperator(encryptStrDesAppKey, encryptStrCompanyNo, encryptStrOperatorNo, encryptStrPassword, strDesKey);
            //获取当前公司基本信息
            GlobalParams.companyInfo = wsMemberService.GetCompanyInfo(encryptStrDesAppKey, encryptStrCompanyNo, encryptStrOperatorNo, encryptStrPassword, strDesKey);
            //获取门店列表
            GlobalParams.dtStoreList = wsMemberService.GetStoreList(encryptStrDesAppKey, encryptStrCompanyNo, encryptStrOperatorNo, encryptStrPassword, strDesKey);
            //获取会员等级列表
            GlobalParams.dtMemberGrade = wsMemberService.GetMemberGradeList(encryptStrDesAppKey, encryptStrCompanyNo, encryptStrOperatorNo, encryptStrPassword, strDesKey);

            //异步，读取呼叫中心版本号
            wsMemberService.GetCallCenterCurrentVersionCompleted += new GetCallCenterCurrentVersionCompletedEventHandler(wsMemberService_GetCallCenterCurrentVersionCompleted);
            // The version check is started but not awaited, so its result arrives independently of
            // RunWorkerCompleted and of the main window opening.
            wsMemberService.GetCallCenterCurrentVersionAsync();

        }

        /// <summary>
        /// 获取呼叫中心版本号方法完成事件 
        /// </summary>
        private void wsMemberService_GetCallCenterCurrentVersionCompleted(object sender, GetCallCenterCurrentVersionCompletedEventArgs e)
        {
            string newVersion = string.Empty;

            try
            {
                newVersion= e.Result;

                // An empty or null version ends the check silently.
                if (string.IsNullOrEmpty(newVersion))
                {
                    return;
                }

                // This is a plain string inequality, not a version ordering: "2.1" against "2.10"
                // counts as an update.
                if (newVersion != GlobalParams.s_CallCenterCurrentVersion)
                {
                    DialogResult dr = this.ShowInfoMsgBox2Btn("系统有更新，是否下载升级？");
                    if (dr == DialogResult.Yes)
                        System.Diagnostics.Process.Start("http://www.callcenter-vendor.example/Solution_CallCenter.htm");
                }
            }
            catch { }
        }

        /// <summary>
        /// 管理登录backgroundWorker完成事件
        /// </summary>
        private void bgWorkerGetWebSysInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                //获取登录用户信息失败时，按登录失败处理
                if (e.Error != null)
                {
                    // Rethrowing the worker's error sends a failed data fetch to the same catch as
                    // a UI error, so partial data counts as a failed login.
                    throw e.Error;
                }
                // Going through GlobalParams.s_frmLogin targets this same form, which Load stored
                // there, leaving it reset for a later Show.
                GlobalParams.s_frmLogin.txtPassword.Text = string.Empty;
                GlobalParams.s_frmLogin.btnLogin.Enabled = true;
                GlobalParams.s_frmLogin.btnLogin.Text = "登录";
                //登录成功，隐藏登录窗口
                GlobalParams.s_frmLogin.Hide();

                //创建工作区窗口
                F02Main f02Main = new F02Main();
                // The main form is stored globally before it is shown.
                GlobalParams.s_frmF02Main = f02Main;
                f02Main.Show();
            }
            catch (System.Exception)
            {
                this.btnLogin.Enabled = true;
                this.btnLogin.Text = "登录";
                this.txtPassword.Text = string.Empty;
                GlobalParams.s_frmLogin.Show();

                this.txtCompanyNo.Focus();

                this.ShowWarnMsgBox("登录失败，请确认网络是否连接正常。");
            }
        }

        /// <summary>
        /// Opens the help page through the shell in the default browser.
        /// </summary>
        private void lblUserHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.callcenter-vendor.example/CallCenterHelp.htm");
        }

        /// <summary>
        /// 免费注册
        /// </summary>
        private void lblReg_Click(object sender, EventArgs e)
        {
            // Opens the registration page through the shell in the default browser.
            System.Diagnostics.Process.Start("http://app.callcenter-vendor.example/Reg.aspx");
        }
    }
}
