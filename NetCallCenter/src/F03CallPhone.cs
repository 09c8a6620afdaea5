/*
 * Runs an outgoing-call window: the operator types or picks a number, the main form dials it, and
 * the window fetches the caller's member record and call history from the member web service while
 * a one-second timer shows elapsed time. The dial handler resets the form, validates the number,
 * dials, optionally starts recording, then fires an asynchronous lookup whose completion fills the
 * customer panel and adds a call-history record. Hang-up and the comment save button update that
 * same record; callHisKey, set when the add completes, chooses update over add, and nowTime is the
 * call start. The customer panel saves through AddMember while memberKey is 0 and through
 * UpdateMemberInfo afterwards. The fields callState, SaveBtn, storeID and the ss/mm/hh counters
 * carry state between these handlers.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NetCallCenter.ControlBase;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;

using NetCallCenter.MemberService;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace NetCallCenter
{
    public partial class F03CallPhone : FormBase
    {
        #region 变量定义
        /// <summary>
        /// Operator identity is copied from GlobalParams in F03CallPhone_Load. Before sending, each
        /// web-service request below encrypts companyNo, operatorNo and operatorPass with
        /// StringUtil.EncryptString and the key in GlobalParams.s_strDesKey.
        /// </summary>
        private string companyNo = string.Empty;
        private string operatorNo = string.Empty;
        private string operatorPass = string.Empty;
        private string appKey = string.Empty;
        private string desKey = string.Empty;

        /// <summary>
        /// Server ID of the current call-history record. Zero means none has been added yet, which
        /// sends InsertOrUpdateCallHistory down its add branch. It is filled in by
        /// swMemberService_AddCallHistoryCompleted and reset to 0 at every dial.
        /// </summary>
        private int callHisKey = 0;
        /// <summary>
        /// Member_ID of the customer on the line, or 0 for a caller not yet registered.
        /// btnCreateMember_Click adds a member while it is 0 and updates otherwise;
        /// swMemberService_AddMemberCompleted sets it after a successful add.
        /// </summary>
        private int memberKey = 0;

        /// <summary>
        /// Holds the record loaded by the phone lookup, or the one sent by an earlier add. The
        /// update branch of btnCreateMember_Click reuses it, so any field the form does not write
        /// keeps its loaded value.
        /// </summary>
        private MemberInfo memberInfo;
        /// <summary>
        /// Built once on the add branch of InsertOrUpdateCallHistory and then changed in place on
        /// every later update of the same call.
        /// </summary>
        private CallHistory callHis;

        /// <summary>
        /// The CallHistory table returned with the phone lookup. It is bound to gridCallHistory,
        /// and its Comment cells are patched in place when a comment is saved.
        /// </summary>
        private DataTable dtCallHistory;
        /// <summary>
        /// Set to 1 from dial until hang-up and to 2 after hang-up, with 0 before any call. Only
        /// state 1 makes btnClosePhone_Click write the end of the call.
        /// </summary>
        private int callState = 0;
        /// <summary>
        /// The number captured at dial time. Comment saves after hang-up still use it, even when
        /// txtPhoneNum has been edited for the next call.
        /// </summary>
        private String callPhone = "";
        // 记录时分秒
        private int ss = 0;
        private int mm = 0;
        private int hh = 0;

        /// <summary>
        /// The moment the dial button was pressed. It is used as Call_Start_Time, shown in
        /// lblCurrentCallStartTime, and is the base from which Call_Length is measured.
        /// </summary>
        private DateTime nowTime;
        /// <summary>
        /// Store written to the call-history record on update. It starts as the operator's store at
        /// dial, is replaced by the member's store when the lookup finds one, and is replaced again
        /// by the store chosen in cmbStoreList when the customer is saved.
        /// </summary>
        private int storeID = 0;

        /*
         * 标识那里点击的保存
         * 1：点击拨打按钮进行的客户信息查询
         * 0：默认值
         * 3：点击左侧保存按钮进行的保存
         */
        private int SaveBtn = 0;
        #endregion

        #region 构造函数

        public F03CallPhone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the number to call. Dialing still waits for the dial button, for Enter
        /// (btnCallStart is the form's AcceptButton) or for F5.
        /// </summary>
        public F03CallPhone(String callOutPhoneNum)
        {
            InitializeComponent();
            txtPhoneNum.Text = callOutPhoneNum;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void F03CallPhone_Load(object sender, EventArgs e)
        {
            // The call-progress status, timer and animation stay hidden until a call is dialed.
            lblCallState.Visible = false;
            lblTimer.Visible = false;
            picProcess.Visible = false;

            companyNo = GlobalParams.s_strCurrentCompanyNo;
            operatorNo = GlobalParams.s_strCurrentOperatorNo;
            operatorPass = GlobalParams.s_strCurrentOperatorPassword;
            appKey = GlobalParams.s_strAppKey;
            desKey = GlobalParams.s_strDesKey;

            //设置自定义属性1~6的名称
            CompanyInfo info = GlobalParams.companyInfo;
            // Each custom-property label keeps its designer text unless the company defines a name
            // for it. For example, a name N turns the label into "N：".
            if (!string.IsNullOrEmpty(info.Custom_Property1_Name))
            {
                lblCustomProperty1.Text = info.Custom_Property1_Name + "：";
            }
            if (!string.IsNullOrEmpty(info.Custom_Property2_Name))
            {
                lblCustomProperty2.Text = info.Custom_Property2_Name + "：";
            }
            if (!string.IsNullOrEmpty(info.Custom_Property3_Name))
            {
                lblCustomProperty3.Text = info.Custom_Property3_Name + "：";
            }
            if (!string.IsNullOrEmpty(info.Custom_Property4_Name))
            {
                lblCustomProperty4.Text = info.Custom_Property4_Name + "：";
            }
            if (!string.IsNullOrEmpty(info.Custom_Property5_Name))
            {
                lblCustomProperty5.Text = info.Custom_Property5_Name + "：";
            }
            if (!string.IsNullOrEmpty(info.Custom_Property6_Name))
            {
                lblCustomProperty6.Text = info.Custom_Property6_Name + "：";
            }
            //加载省份
            LoadProvinceCombo();

            //加载年月日
            LoadBirthday();

            //加载店铺信息
            LoadStoreList();

            //加载会员等级
            LoadMemberGrade();
        }

        /// <summary>
        /// 拨号按钮
        /// </summary>

        private void btnCallStart_Click(object sender, EventArgs e)
        {
            // initFormData and ClearAll wipe the keys, counters and every customer field first, so
            // nothing from the previous call survives into this one. nowTime is taken before
            // validation, so a rejected number still overwrites it.
            initFormData();
            ClearAll();
            nowTime = DateTime.Now;
            
            #region 检查输入电话号码是否正确
            if (string.IsNullOrEmpty(txtPhoneNum.Text))
            {
                ShowWarnMsgBox("请输入电话号码！");
                txtPhoneNum.Focus();
                return;
            }

            // ValidateUtil.IsPhone decides which formats are accepted. On failure the form stays
            // idle and the number remains editable.
            if (!ValidateUtil.IsPhone(txtPhoneNum.Text))
            {
                ShowWarnMsgBox("电话号码不正确！");
                txtPhoneNum.Focus();
                return;
            }
            #endregion

            // callPhone is captured before the box is locked, and this captured value is what
            // every history write of this call stores.
            callPhone = txtPhoneNum.Text;
            //在呼叫过程中，不允许用户修改呼叫号码
            txtPhoneNum.Enabled = false;
            //设置录音文件名
            string strFileName = @"Out_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // The recording name is built from the current time: a call placed at 14:05:09 gets
            // Out_<yyyyMMdd>_140509. InsertOrUpdateCallHistory later stores this name with ".mp3"
            // appended as Record_Name.
            GlobalParams.s_CurrentRecordFileName = strFileName;
            //拨号
            GlobalParams.s_frmF02Main.Dial(txtPhoneNum.Text.Trim());
            
            //如果配置文件设置为 AutoRecord=Y ，表示自动录音
            if (GlobalParams.s_ConfigInfo.IsAutoRecord == "Y")
            {
                // Recording starts only when the configuration sets IsAutoRecord to "Y".
                // btnClosePhone_Click checks the same flag before stopping it.
                GlobalParams.s_frmF02Main.StartRecord(GlobalParams.s_CurrentRecordFileName);
            }
            callState = 1;  //表示在通话中

            lblCallState.Visible = true;
            lblTimer.Visible = true;
            picProcess.Visible = true;
            // Disabling the dial button also blocks F5, because F03CallPhone_KeyDown checks
            // Enabled before calling this handler.
            btnCallStart.Enabled = false;

            //启动计时器
            timerCallCounter.Start();
            // The counters are zeroed right after Start. The first Tick cannot run before this
            // method returns on the UI thread, and the interval is 1000 ms.
            ss = 0;
            mm = 0;
            hh = 0;
            //以下为查询该电话是否为会员
            string phoneAppKey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
            // Each credential, the number and the store ID are encrypted separately with the same
            // key, and that key is passed as the last argument.
            string phoneCompanyNo = StringUtil.EncryptString(companyNo, GlobalParams.s_strDesKey);
            string phoneOperatorNo = StringUtil.EncryptString(operatorNo, GlobalParams.s_strDesKey);
            string phoneOperatorPass = StringUtil.EncryptString(operatorPass, GlobalParams.s_strDesKey);
            string phoneNum = StringUtil.EncryptString(txtPhoneNum.Text.Trim(), GlobalParams.s_strDesKey);
            string storeId = StringUtil.EncryptString(GlobalParams.CurrentOperator.Store_ID.ToString(), GlobalParams.s_strDesKey);
            string desK = GlobalParams.s_strDesKey;
            MemberService.MemberService swMemberService = new NetCallCenter.MemberService.MemberService();
            // The lookup runs asynchronously on a new MemberService. Its completion handler is
            // attached right after the call and runs on the UI thread once this method has
            // returned.
            swMemberService.GetMemberInfoByPhoneNoAsync(phoneAppKey, phoneCompanyNo, phoneOperatorNo, phoneOperatorPass, phoneNum,storeId, desK);
            swMemberService.GetMemberInfoByPhoneNoCompleted += new GetMemberInfoByPhoneNoCompletedEventHandler(swMemberService_GetMemberInfoByPhoneNoCompleted);
            // The value 1 marks a save triggered by the lookup;
            // swMemberService_AddCallHistoryCompleted sets it back to 0.
            SaveBtn = 1;
            callHisKey = 0;
            storeID = GlobalParams.CurrentOperator.Store_ID;
            lblCurrentCallStartTime.Text = nowTime.ToLongTimeString() ;
            // Hang-up becomes available only at this point. While it stays enabled,
            // F03CallPhone_FormClosing refuses to close the window.
            btnClosePhone.Enabled = true;
            txtComment.Focus();
        }

        /// <summary>
        /// 查询该电话是否为会员完成事件
        /// </summary>
        void swMemberService_GetMemberInfoByPhoneNoCompleted(object sender, GetMemberInfoByPhoneNoCompletedEventArgs e)
        {
            // A failed request only shows a warning. e.Result is not read in that case, and
            // control falls to the new-customer branch at the end.
            if (e.Error != null)
            {
                this.ShowWarnMsgBox("查询客户信息失败，请确认网络是否连接正常。");
            }
            DataSet ds = e.Error == null ? e.Result : null;
            if (ds != null)
            {
                //获取会员信息
                DataTable dt = ds.Tables["MemberInfo"];
                // Only the first row is used. For a known member, store, bonus and member number
                // are locked against editing.
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbStoreList.Enabled = false;
                    txtBonus.Enabled = false;
                    txtMemberNo.Enabled = false;
                    // The status line falls back to the dialed number when the member has no name.
                    string strMemberName = string.IsNullOrEmpty((Convert.ToString(dt.Rows[0]["Member_Name"]))) ? txtPhoneNum.Text : Convert.ToString(dt.Rows[0]["Member_Name"]);
                    lblCallState.Text = "与"+" "+strMemberName+" "+"通话中...";
                    memberInfo = new MemberInfo();
                    this.memberKey = Convert.ToInt32(dt.Rows[0]["Member_ID"]);
                    memberInfo.Member_ID = Convert.ToInt32(dt.Rows[0]["Member_ID"]);
                    string memberStoreId = Convert.ToString(dt.Rows[0]["Store_ID"]);
                    memberInfo.Store_ID = Convert.ToInt32(dt.Rows[0]["Store_ID"]);
                    string storeName = "";
                    // The member's Store_ID is compared as a string with each row of
                    // GlobalParams.dtStoreList. With no match, storeName stays empty and the store
                    // combo shows no text.
                    foreach (DataRow store in GlobalParams.dtStoreList.Rows)
                    {
                        if (memberStoreId.Equals(store["Store_ID"].ToString()))
                        {
                            storeName = store["Store_Name"].ToString();
                            break;
                        }
                    }
                    // From here on, call-history updates record the member's store instead of the
                    // operator's.
                    this.storeID = Convert.ToInt32(memberStoreId);
                    cmbStoreList.Text = storeName;
                    string memberGradeId = Convert.ToString(dt.Rows[0]["Member_Grade_ID"]);
                    memberInfo.Member_Grade_ID = Convert.ToInt32(dt.Rows[0]["Member_Grade_ID"]);
                    string memberGradeName = "";
                    // Grade names are looked up the same way, by comparing Member_Grade_ID as
                    // strings with the rows of GlobalParams.dtMemberGrade.
                    foreach (DataRow grade in GlobalParams.dtMemberGrade.Rows)
                    {
                        if (memberGradeId.Equals(grade["Member_Grade_ID"].ToString()))
                        {

                            memberGradeName = grade["Grade_Name"].ToString();

                            break;
                        }
                    }

                    cmbMemberGrade.Text = memberGradeName;
                    txtMemberNo.Text = Convert.ToString(dt.Rows[0]["Member_No"]);
                    memberInfo.Member_No = Convert.ToString(dt.Rows[0]["Member_No"]);

                    txtMemberName.Text = Convert.ToString(dt.Rows[0]["Member_Name"]);
                    memberInfo.Member_Name = Convert.ToString(dt.Rows[0]["Member_Name"]);

                    txtBonus.Text = Convert.ToString(dt.Rows[0]["Bouns"]);
                    memberInfo.Bouns = Convert.ToInt32(dt.Rows[0]["Bouns"]);

                    // Sex is stored as the combo index. The items are "", 男, 女 in
                    // InitializeComponent, so 1 selects 男 and 2 selects 女; SetMemberInfo writes
                    // SelectedIndex back the same way.
                    cmbSex.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Sex"]);
                    memberInfo.Sex = Convert.ToInt32(dt.Rows[0]["Sex"]);

                    // The password goes only into memberInfo, so an update sends back the value
                    // that was loaded.
                    memberInfo.Member_Password = Convert.ToString(dt.Rows[0]["Member_Password"]);

                    txtMobilePhone.Text = Convert.ToString(dt.Rows[0]["Mobile_No"]);
                    memberInfo.Mobile_No = Convert.ToString(dt.Rows[0]["Mobile_No"]);

                    txtPhone.Text = Convert.ToString(dt.Rows[0]["Tel"]);
                    memberInfo.Tel = Convert.ToString(dt.Rows[0]["Tel"]);
                    // Identity_Type is likewise an index into cmbIdentityType's item list. An
                    // empty value clears the selection and leaves memberInfo.Identity_Type unset.
                    if (!string.IsNullOrEmpty(Convert.ToString(dt.Rows[0]["Identity_Type"])))
                    {
                        cmbIdentityType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Identity_Type"]);
                        memberInfo.Identity_Type = Convert.ToInt32(dt.Rows[0]["Identity_Type"]);
                    }
                    else
                    {
                        cmbIdentityType.SelectedIndex = -1;
                    }
                    txtIdentityNo.Text = Convert.ToString(dt.Rows[0]["Identity_No"]);
                    memberInfo.Identity_No = Convert.ToString(dt.Rows[0]["Identity_No"]);

                    txtEmail.Text = Convert.ToString(dt.Rows[0]["Email"]);
                    memberInfo.Email = Convert.ToString(dt.Rows[0]["Email"]);

                    txtInstantMessage.Text = Convert.ToString(dt.Rows[0]["Instant_Message"]);
                    memberInfo.Instant_Message = Convert.ToString(dt.Rows[0]["Instant_Message"]);

                    cmbBirthdayYear.Text = Convert.ToString(dt.Rows[0]["Birthday_Year"]);
                    memberInfo.Birthday_Year = Convert.ToString(dt.Rows[0]["Birthday_Year"]);

                    string birthday = Convert.ToString(dt.Rows[0]["Birthday_Month_Day"]);
                    memberInfo.Birthday_Month_Day = Convert.ToString(dt.Rows[0]["Birthday_Month_Day"]);
                    // Month and day come as one string. A four-character value such as 0315 splits
                    // into month 03 and day 15; any other length leaves both combos as ClearAll
                    // left them.
                    if (birthday.Length == 4)
                    {
                        cmbBirthdayMonth.Text = birthday.Substring(0, 2);
                        cmbBirthdayDay.Text = birthday.Substring(2);
                    }

                    memoComment.Text = Convert.ToString(dt.Rows[0]["Comment"]);
                    memberInfo.Comment = Convert.ToString(dt.Rows[0]["Comment"]);

                    cmbProvince.Text = Convert.ToString(dt.Rows[0]["Province"]);
                    memberInfo.Province = Convert.ToString(dt.Rows[0]["Province"]);

                    cmbCity.Text = Convert.ToString(dt.Rows[0]["City"]);
                    memberInfo.City = Convert.ToString(dt.Rows[0]["City"]);

                    txtDistrict.Text = Convert.ToString(dt.Rows[0]["District"]);
                    memberInfo.District = Convert.ToString(dt.Rows[0]["District"]);

                    txtDetailAddress.Text = Convert.ToString(dt.Rows[0]["Address"]);
                    memberInfo.Address = Convert.ToString(dt.Rows[0]["Address"]);

                    txtCompany.Text = Convert.ToString(dt.Rows[0]["Company"]);
                    memberInfo.Company = Convert.ToString(dt.Rows[0]["Company"]);

                    txtPropertyValue1.Text = Convert.ToString(dt.Rows[0]["Custom_Property1"]);
                    memberInfo.Custom_Property1 = Convert.ToString(dt.Rows[0]["Custom_Property1"]);

                    txtPropertyValue2.Text = Convert.ToString(dt.Rows[0]["Custom_Property2"]);
                    memberInfo.Custom_Property2 = Convert.ToString(dt.Rows[0]["Custom_Property2"]);

                    txtPropertyValue3.Text = Convert.ToString(dt.Rows[0]["Custom_Property3"]);
                    memberInfo.Custom_Property3 = Convert.ToString(dt.Rows[0]["Custom_Property3"]);

                    txtPropertyValue4.Text = Convert.ToString(dt.Rows[0]["Custom_Property4"]);
                    memberInfo.Custom_Property4 = Convert.ToString(dt.Rows[0]["Custom_Property4"]);

                    txtPropertyValue5.Text = Convert.ToString(dt.Rows[0]["Custom_Property5"]);
                    memberInfo.Custom_Property5 = Convert.ToString(dt.Rows[0]["Custom_Property5"]);

                    txtPropertyValue6.Text = Convert.ToString(dt.Rows[0]["Custom_Property6"]);
                    memberInfo.Custom_Property6 = Convert.ToString(dt.Rows[0]["Custom_Property6"]);
                }
                else //为新客户的时候
                {
                    // With no member row, store, bonus and member number become editable, and both
                    // member number and mobile default to the dialed number, so Save can create
                    // the member right away.
                    cmbStoreList.Enabled = true;
                    txtBonus.Enabled = true;
                    txtMemberNo.Enabled = true;
                    lblCallState.Text = "与" + " " + txtPhoneNum.Text + " " + "通话中...";
                    groupControl1.Text = "客户信息 -- 新客户";
                    memberKey = 0;

                    txtMobilePhone.Text = callPhone;
                    txtMemberNo.Text = callPhone;
                }

                //添加最新的通话记录
                InsertOrUpdateCallHistory(callPhone, "", DateTime.Now, 0);

                // The grid shows the CallHistory table from the same reply.
                // InsertOrUpdateCallHistory later patches comments directly in this DataTable.
                dtCallHistory = ds.Tables["CallHistory"];
                //绑定通话记录表
                gridCallHistory.DataSource = dtCallHistory;
            }
            else //为新客户的时候
            {
                // The lookup failed or returned no data. The setup matches the new-customer branch
                // above, but no history record is added, so the first InsertOrUpdateCallHistory
                // from hang-up or Save takes the add branch.
                cmbStoreList.Enabled = true;
                txtBonus.Enabled = true;
                txtMemberNo.Enabled = true;
                lblCallState.Text = "与" + " " + txtPhoneNum.Text + " " + "通话中...";
                groupControl1.Text = "客户信息 -- 新客户";
                memberKey = 0;

                txtMobilePhone.Text = callPhone;
                txtMemberNo.Text = callPhone;
            }
        }

        /// <summary>
        /// 挂机按钮
        /// </summary>

        private void btnClosePhone_Click(object sender, EventArgs e)
        {
            // The end time is read before OnHand and StopRecord run.
            DateTime endTime = DateTime.Now;
            GlobalParams.s_frmF02Main.OnHand();
            if (GlobalParams.s_ConfigInfo.IsAutoRecord == "Y")
            {
                 GlobalParams.s_frmF02Main.StopRecord();
            }            
            lblCallState.Visible = false;
            lblTimer.Visible = false;
            picProcess.Visible = false;

            // An empty comment is sent as null rather than as an empty string.
            string comment = string.IsNullOrEmpty(txtComment.Text) ? null : txtComment.Text;
            // Only a call still in state 1 writes its end. After state 2 is set, repeated hang-ups
            // skip the history update.
            if (callState == 1)
            {
                InsertOrUpdateCallHistory(callPhone, comment, endTime, 0);
            }

            callState = 2;//设置呼叫状态为不在通话过程中

            //关闭计时器并恢复默认值
            timerCallCounter.Stop();
            // The counters restart from zero; the timer label keeps its last text but is hidden
            // above.
            ss = 0;
            mm = 0;
            hh = 0;

            // The buttons swap back: dial and number entry reopen and hang-up closes, which also
            // lets the window close again.
            btnClosePhone.Enabled = false;
            btnCallStart.Enabled = true;
            txtPhoneNum.Enabled = true;
            txtComment.Focus();
        }

        /// <summary>
        /// 新建会员信息
        /// </summary>
        private void btnCreateMember_Click(object sender, EventArgs e)
        {
            MemberService.MemberService swMemberService = new NetCallCenter.MemberService.MemberService();

            #region 检查各输入项
            // Validation stops at the first field that fails, shows a warning and moves focus to
            // that field.
            if (cmbStoreList.SelectedIndex == -1)
            {
                ShowWarnMsgBox("请选择店铺。");
                cmbStoreList.Focus();
                return;
            }

            if (cmbMemberGrade.SelectedIndex == -1)
            {
                ShowWarnMsgBox("请选择会员等级！");
                cmbMemberGrade.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtMemberNo.Text))
            {
                ShowWarnMsgBox("请输入客户编号！");
                txtMemberNo.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(txtBonus.Text))
            {
                // The pattern ^\d*$ is matched against the trimmed text, so 120 passes while 12a
                // or -5 fails. MaxLength 9 on txtBonus keeps the value below the Int32 limit for
                // Convert.ToInt32 in SetMemberInfo.
                Regex r = new Regex(@"^\d*$");
                if (!r.IsMatch(txtBonus.Text.Trim()))
                {
                    ShowWarnMsgBox("会员积分只能输入数字！");
                    txtBonus.Focus();
                    return;
                }
            }

            if (!string.IsNullOrEmpty(txtEmail.Text))
            {
                Regex r = new Regex(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
                if (!r.IsMatch(txtEmail.Text.Trim()))
                {
                    ShowWarnMsgBox("电子邮件格式不正确！");
                    txtEmail.Focus();
                    return;
                }
            }
            #endregion

            //得到StoreId
            storeID = Convert.ToInt32(GlobalParams.dtStoreList.Rows[cmbStoreList.SelectedIndex]["Store_ID"]);
            // Both IDs are read from the global tables at the combo's SelectedIndex. This depends
            // on LoadStoreList and LoadMemberGrade adding items in row order, so SelectedIndex 2
            // means row 2.
            int memberGradeId = Convert.ToInt32(GlobalParams.dtMemberGrade.Rows[cmbMemberGrade.SelectedIndex]["Member_Grade_ID"]);

            // memberKey picks add or update. It is set by the lookup or by
            // swMemberService_AddMemberCompleted.
            if (memberKey == 0) //新建会员
            {
                if (!CheckPhone())
                {
                    return;
                }
                // A fresh MemberInfo is filled from the form. Registration is stamped now and
                // validity ends three years from now.
                memberInfo = new MemberInfo();
                SetMemberInfo(memberInfo, storeID, memberGradeId);
                memberInfo.Validity_Date = DateTime.Now.AddYears(3);
                memberInfo.Reg_Date = DateTime.Now;
                // Save stays disabled until the completion handler enables it again, so no second
                // request is sent while one is pending.
                btnCreateMember.Enabled = false;

                string appkey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
                string companyno = StringUtil.EncryptString(companyNo, GlobalParams.s_strDesKey);
                string operatorno = StringUtil.EncryptString(operatorNo, GlobalParams.s_strDesKey);
                string operatorpass = StringUtil.EncryptString(operatorPass, GlobalParams.s_strDesKey);
                string desk = GlobalParams.s_strDesKey;
                // Credentials are encrypted as in the lookup. The completion handler, attached
                // after the async call, runs on the UI thread.
                swMemberService.AddMemberAsync(appkey, companyno, operatorno, operatorpass, desk, memberInfo);
                swMemberService.AddMemberCompleted += new AddMemberCompletedEventHandler(swMemberService_AddMemberCompleted);
            }
            else //修改会员信息
            {
                if (!CheckPhone())
                {
                    return;
                }

                // Reusing the existing memberInfo keeps Member_ID, the password and every field
                // SetMemberInfo skips at their earlier values.
                SetMemberInfo(memberInfo, storeID, memberGradeId);
                btnCreateMember.Enabled = false;
                string appkey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
                string companyno = StringUtil.EncryptString(companyNo, GlobalParams.s_strDesKey);
                string operatorno = StringUtil.EncryptString(operatorNo, GlobalParams.s_strDesKey);
                string operatorpass = StringUtil.EncryptString(operatorPass, GlobalParams.s_strDesKey);
                string desk = GlobalParams.s_strDesKey;
                swMemberService.UpdateMemberInfoAsync(appkey, companyno, operatorno, operatorpass, desk, memberInfo);
                swMemberService.UpdateMemberInfoCompleted += new UpdateMemberInfoCompletedEventHandler(swMemberService_UpdateMemberInfoCompleted);
            }
        }

        /// <summary>
        /// 保存会员信息完成事件
        /// </summary>
        void swMemberService_UpdateMemberInfoCompleted(object sender, UpdateMemberInfoCompletedEventArgs e)
        {
            // A transport error becomes a result with Code "-1" and a network message, so both
            // kinds of failure show a warning. Only Code "0" counts as success.
            WebServiceResult result = e.Error == null ? e.Result : new WebServiceResult { Code = "-1", Message = "保存会员信息失败，请确认网络是否连接正常。" };
            if (!"0".Equals(result.Code))
            {
                this.ShowWarnMsgBox(result.Message);
            }
            else
            {
                this.ShowWarnMsgBox("保存会员信息成功！");
            }
            btnCreateMember.Enabled = true;
        }

        /// <summary>
        /// On success, result.Result carries the new Member_ID as text. Storing it in memberKey and
        /// memberInfo turns the next Save into an update; an empty Result leaves memberKey at 0.
        /// </summary>
        private void swMemberService_AddMemberCompleted(object sender, AddMemberCompletedEventArgs e)
        {
            WebServiceResult result = e.Error == null ? e.Result : new WebServiceResult { Code = "-1", Message = "新建会员失败，请确认网络是否连接正常。" };
            if (!"0".Equals(result.Code))
            {
                this.ShowWarnMsgBox(result.Message);
            }
            else
            {
                this.ShowWarnMsgBox("新建会员成功！");
                this.memberKey = string.IsNullOrEmpty(result.Result) ? 0 : Convert.ToInt32(result.Result);
                memberInfo.Member_ID = this.memberKey;
            }
            btnCreateMember.Enabled = true;
        }

        /// <summary>
        /// 取得各输入的值，设置到会员信息中
        /// </summary>
        /// <param name="memberInfo"></param>
        private void SetMemberInfo(MemberInfo memberInfo,int storeId,int gradeId)
        {
            // Fills the given MemberInfo in place from the form. Before reading the fields it
            // makes a synchronous GetStoreInfoById call, so the UI waits for that reply, to fetch
            // IS_Share_Member_Info for the chosen store.
            MemberService.MemberService swMemberService = new NetCallCenter.MemberService.MemberService();
            memberInfo.Company_ID = GlobalParams.companyInfo.Company_ID;
            memberInfo.Store_ID = storeId;
            memberInfo.Member_Grade_ID = gradeId;



            string appkey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
            string companyno = StringUtil.EncryptString(GlobalParams.s_strCurrentCompanyNo, GlobalParams.s_strDesKey);
            string operatorno = StringUtil.EncryptString(GlobalParams.s_strCurrentOperatorNo, GlobalParams.s_strDesKey);
            string operatorpass = StringUtil.EncryptString(GlobalParams.s_strCurrentOperatorPassword, GlobalParams.s_strDesKey);

            string storeid = StringUtil.EncryptString(memberInfo.Store_ID.ToString(), GlobalParams.s_strDesKey);
            string desk = GlobalParams.s_strDesKey;
            // The store ID being encrypted is the one just written to memberInfo, i.e. the store
            // chosen in the combo.
            DataTable storeInfo = swMemberService.GetStoreInfoById(appkey, companyno, operatorno, operatorpass, storeid, desk);


            
            // Empty values become null for name, both phones, e-mail, address and comment.
            // Identity number, instant message, province, city, district, company and the custom
            // properties are sent as empty strings.
            memberInfo.Member_No = txtMemberNo.Text;
            memberInfo.Member_Name = string.IsNullOrEmpty(txtMemberName.Text) ? null : txtMemberName.Text;
            // An empty bonus becomes 0; btnCreateMember_Click has already checked that any text is
            // digits only.
            memberInfo.Bouns = string.IsNullOrEmpty(txtBonus.Text) ? 0 : Convert.ToInt32(txtBonus.Text);
            memberInfo.Sex = cmbSex.SelectedIndex;
            memberInfo.Tel = string.IsNullOrEmpty(txtPhone.Text) ? null : txtPhone.Text;
            memberInfo.Mobile_No = string.IsNullOrEmpty(txtMobilePhone.Text) ? null : txtMobilePhone.Text;
            memberInfo.Email = string.IsNullOrEmpty(txtEmail.Text) ? null : txtEmail.Text;
            // Identity type and birth year are written only when a combo item is selected, so a
            // reused memberInfo keeps its previous values otherwise.
            if (cmbIdentityType.SelectedIndex != -1)
            {
                memberInfo.Identity_Type = cmbIdentityType.SelectedIndex;
            }
            memberInfo.Identity_No = txtIdentityNo.Text;
            memberInfo.Instant_Message = txtInstantMessage.Text;
            if (cmbBirthdayYear.SelectedIndex != -1)
            {
                memberInfo.Birthday_Year = cmbBirthdayYear.Text;
            }
            // Month and day are joined only when both are set. For example, 03 and 15 give 0315,
            // the same form the lookup handler splits apart again.
            if (!string.IsNullOrEmpty(cmbBirthdayMonth.Text) && !string.IsNullOrEmpty(cmbBirthdayDay.Text))
            {
                memberInfo.Birthday_Month_Day = cmbBirthdayMonth.Text + cmbBirthdayDay.Text;
            }
            memberInfo.Province = cmbProvince.Text;
            memberInfo.City = cmbCity.Text;
            memberInfo.District = txtDistrict.Text;
            memberInfo.Address = string.IsNullOrEmpty(txtDetailAddress.Text) ? null : txtDetailAddress.Text;
            memberInfo.Company = txtCompany.Text;
            memberInfo.Custom_Property1 = txtPropertyValue1.Text;
            memberInfo.Custom_Property2 = txtPropertyValue2.Text;
            memberInfo.Custom_Property3 = txtPropertyValue3.Text;
            memberInfo.Custom_Property4 = txtPropertyValue4.Text;
            memberInfo.Custom_Property5 = txtPropertyValue5.Text;
            memberInfo.Custom_Property6 = txtPropertyValue6.Text;
            memberInfo.Comment = string.IsNullOrEmpty(memoComment.Text) ? null : memoComment.Text;
            memberInfo.Update_DateTime = System.DateTime.Now;
            memberInfo.Operator_No = operatorNo;
            // Only Rows[0] of the store table is read, and only when a table came back.
            if (storeInfo != null) 
            {
            memberInfo.IS_Share_Member_Info = Convert.ToInt32(storeInfo.Rows[0]["IS_Share_Member_Info"]);
            }
            

        }

       
        /// <summary>
        /// 添加备注
        /// </summary>
        private void btnSaveRecord_Click(object sender, EventArgs e)
        {
            // SaveBtn 3 makes swMemberService_UpdateCallHistoryCompleted confirm this save. flg 1
            // leaves Call_End_Time alone, so saving during the call does not end it.
            string comment = string.IsNullOrEmpty(txtComment.Text) ? null : txtComment.Text;
            SaveBtn = 3;
            InsertOrUpdateCallHistory(callPhone, comment, DateTime.Now, 1);
        }

        /// <summary>
        /// 键盘按键 1
        /// </summary>
        private void btnNo1_Click(object sender, EventArgs e)
        {
            // Each keypad button appends its character to the end of the box; pressing 1 and then
            // 0 on an empty box gives 10.
            txtPhoneNum.Text = txtPhoneNum.Text + "1";
        }

        /// <summary>
        /// 键盘按键 2
        /// </summary>
        private void btnNo2_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "2";
        }

        /// <summary>
        /// 键盘按键 3
        /// </summary>
        private void btnNo3_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "3";
        }

        /// <summary>
        /// 键盘按键 4
        /// </summary>
        private void btnNo4_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "4";
        }

        /// <summary>
        /// 键盘按键 5
        /// </summary>
        private void btnNo5_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "5";
        }

        /// <summary>
        /// 键盘按键 6
        /// </summary>
        private void btnNo6_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "6";
        }

        /// <summary>
        /// 键盘按键 7
        /// </summary>
        private void btnNo7_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "7";
        }

        /// <summary>
        /// 键盘按键 8
        /// </summary>
        private void btnNo8_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "8";
        }

        /// <summary>
        /// 键盘按键 9
        /// </summary>
        private void btnNo9_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "9";
        }

        /// <summary>
        /// 键盘按键 *
        /// </summary>
        private void btnNoXing_Click(object sender, EventArgs e)
        {
            // The * and # keys append the same way; ValidateUtil.IsPhone decides at dial time
            // whether such a number is accepted.
            txtPhoneNum.Text = txtPhoneNum.Text + "*";
        }

        /// <summary>
        /// 键盘按键 0
        /// </summary>
        private void btnNo0_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "0";
        }

        /// <summary>
        /// 键盘按键 #
        /// </summary>
        private void btnNoJing_Click(object sender, EventArgs e)
        {
            txtPhoneNum.Text = txtPhoneNum.Text + "#";
        }

        #endregion

        #region 私有函数
        /// <summary>
        /// 添加或更新通话记录
        /// </summary>
        private void InsertOrUpdateCallHistory(string phoneNum, string comment, DateTime endTime, int flg)
        {
            //保存通话记录到数据库
            MemberService.MemberService swMemberService = new NetCallCenter.MemberService.MemberService();
            
            // Zero means no record yet, so one is added; otherwise the existing callHis is
            // updated. The add branch uses phoneNum and endTime, and the update branch uses
            // comment, endTime and flg.
            if (callHisKey == 0)
            {
                callHis = new CallHistory();
                callHis.Operator_ID = GlobalParams.CurrentOperator.Operator_ID;
                callHis.Operator_No = GlobalParams.CurrentOperator.Operator_No;
                callHis.Company_ID = GlobalParams.companyInfo.Company_ID;
                callHis.Store_ID = GlobalParams.CurrentOperator.Store_ID;
                // Member_ID is memberKey at the moment of the add, 0 for a caller not yet
                // registered. Store_ID here is the operator's store.
                callHis.Member_ID = memberKey;
                callHis.Phone_No = phoneNum;
                callHis.Call_Type = 0;//0表示呼出

                callHis.Call_Start_Time = nowTime;//通话开始时间
                callHis.Update_DateTime = endTime;//最后更新时间
                // This is the name that btnCallStart_Click set when the call was dialed.
                callHis.Record_Name = GlobalParams.s_CurrentRecordFileName + ".mp3";


                string callHisAppKey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
                string callHisCompanyNo = StringUtil.EncryptString(companyNo, GlobalParams.s_strDesKey);
                string callHisOperatorNo = StringUtil.EncryptString(operatorNo, GlobalParams.s_strDesKey);
                string callHisOperatorPass = StringUtil.EncryptString(operatorPass, GlobalParams.s_strDesKey);
                string callHisdesK = GlobalParams.s_strDesKey;                            

                // The new record's ID arrives later in swMemberService_AddCallHistoryCompleted.
                // Until then callHisKey stays 0.
                swMemberService.AddCallHistoryAsync(callHisAppKey, callHisCompanyNo, callHisOperatorNo, callHisOperatorPass, callHisdesK, callHis);
                swMemberService.AddCallHistoryCompleted += new AddCallHistoryCompletedEventHandler(swMemberService_AddCallHistoryCompleted);
            }
            else
            {
                // The same callHis object is sent again, so start time, member and phone from the
                // add go out unchanged. Only the store, end, length, comment and update time are
                // refreshed.
                callHis.Store_ID = storeID;
                if (flg == 0 && callHis.Call_End_Time.Equals(DateTime.MinValue))
                {
                    callHis.Call_End_Time = endTime;//挂机时（flg 为 0）记录通话结束时间
                }
                //通话中按结束时间计算到此刻，挂机后保持挂机时的通话时长
                TimeSpan time = (callHis.Call_End_Time.Equals(DateTime.MinValue) ? endTime : callHis.Call_End_Time) - nowTime;
                // For example, a start at 10:00:00 and a hang-up at 10:02:30 give 150 seconds. A
                // comment saved at 10:05:00 still sends 150, while one saved at 10:01:00 during
                // the call sends 60. Convert.ToInt32 rounds fractional seconds to the nearest
                // whole second.
                callHis.Call_Length = Convert.ToInt32(time.TotalSeconds);
                // The comment replaces the stored one, so hanging up with an empty box sends null.
                callHis.Comment = comment;
                callHis.Update_DateTime = endTime;//最后更新时间
                string callHisAppKey = StringUtil.EncryptString(GlobalParams.s_strAppKey, GlobalParams.s_strDesKey);
                string callHisCompanyNo = StringUtil.EncryptString(companyNo, GlobalParams.s_strDesKey);
                string callHisOperatorNo = StringUtil.EncryptString(operatorNo, GlobalParams.s_strDesKey);
                string callHisOperatorPass = StringUtil.EncryptString(operatorPass, GlobalParams.s_strDesKey);
                string callHisdesK = GlobalParams.s_strDesKey;   

                // The update result is handled in swMemberService_UpdateCallHistoryCompleted; the
                // grid patch below does not wait for it.
                swMemberService.UpdateCallHistoryAsync(callHisAppKey, callHisCompanyNo, callHisOperatorNo, callHisOperatorPass, callHisdesK, callHis);
                swMemberService.UpdateCallHistoryCompleted += new UpdateCallHistoryCompletedEventHandler(swMemberService_UpdateCallHistoryCompleted);

                // The row whose Call_History_ID equals callHisKey gets the new comment, and the
                // method returns there. When no row matches, the table is bound again and
                // refreshed.
                foreach (DataRow row in dtCallHistory.Rows)
                {
                    if (callHisKey == Convert.ToInt32(row["Call_History_ID"]))
                    {
                        row["Comment"] = callHis.Comment;
                        return;
                    }
                }

                gridCallHistory.DataSource = dtCallHistory;
                gridCallHistory.Refresh();
            }
        }

        /// <summary>
        /// 更新通话记录完成事件
        /// </summary>
        void swMemberService_UpdateCallHistoryCompleted(object sender, UpdateCallHistoryCompletedEventArgs e)
        {
            // On failure the message is shown and nothing else happens. On success, only a save
            // started by btnSaveRecord_Click (SaveBtn 3) is confirmed and the flag drops to 0, so
            // hang-up updates finish without a message.
            WebServiceResult result = e.Error == null ? e.Result : new WebServiceResult { Code = "-1", Message = "保存通话记录失败，请确认网络是否连接正常。" };
            if (!"0".Equals(result.Code))
            {
                this.ShowWarnMsgBox(result.Message);
                return;
            }
            if (SaveBtn == 3)
            {
                this.ShowInfoMsgBox("保存通话记录成功。");
                SaveBtn = 0;
            }
            
        }

        /// <summary>
        /// 添加通话记录完成事件
        /// </summary>
        void swMemberService_AddCallHistoryCompleted(object sender, AddCallHistoryCompletedEventArgs e)
        {
            WebServiceResult result = e.Error == null ? e.Result : new WebServiceResult { Code = "-1", Message = "保存通话记录失败，请确认网络是否连接正常。" };
            if (!"0".Equals(result.Code))
            {
                this.ShowWarnMsgBox(result.Message);
                return;
            }

            // result.Result carries the new record's ID as text. Once it is stored, later calls to
            // InsertOrUpdateCallHistory update this record; an empty Result leaves the key at 0.
            this.callHisKey = string.IsNullOrEmpty(result.Result) ? 0 : Convert.ToInt32(result.Result);
            this.callHis.Call_History_ID = callHisKey;
            SaveBtn = 0;
        }
        
        /// <summary>
        /// 计时器
        /// </summary>
        private void timerCallCounter_Tick(object sender, EventArgs e)
        {
            // Seconds roll into minutes and minutes into hours. From 0:59:59 one tick makes ss 60,
            // then 0 with mm 60, then 0 with hh 1, which shows 01:00:00.
            ss++;
            if (ss == 60)
            {
                ss = 0;
                mm++;
            }
            if (mm == 60)
            {
                mm = 0;
                hh++;
            }

            // The "00" format pads each part, so hh 1, mm 2 and ss 5 show 通话计时 01:02:05.
            lblTimer.Text = "通话计时 " + hh.ToString("00") + ":" + mm.ToString("00") + ":" + ss.ToString("00");
        }

        /// <summary>
        /// 重新设置呼出列的值： 呼出/呼入
        /// </summary>
        private void gridViewCallHis_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //绑定好数据后，设置呼出列的值： 呼出/呼入
            if (e.Column.FieldName == "Call_Type")
            {
                // A value of 0, which InsertOrUpdateCallHistory writes for outgoing calls, shows
                // 呼出; any other value shows 呼入. Only the displayed text changes, not the bound
                // data.
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.DisplayText = "呼出";
                }
                else
                {
                    e.DisplayText = "呼入";
                }
            }
        }

        /// <summary>
        /// 设置ToolTip内容
        /// </summary>
        private void toolTipForCallHisGrid_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the history grid gets tooltips here. For any other control the method returns
            // before e.Info is touched.
            if (e.SelectedControl != this.gridCallHistory)
            {
                return;
            }

            ToolTipControlInfo info = null;
            // The finally block assigns info even on the early return inside the try, so an area
            // with no tooltip gets an explicit null.
            try
            {
                GridView view = this.gridCallHistory.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null)
                {
                    return;
                }
                GridHitInfo gridHit = view.CalcHitInfo(e.ControlMousePosition);
                // Hovering a cell shows the whole row as text. The CellToolTipInfo keyed by row
                // and column lets the tooltip change when the mouse moves to another cell.
                if (gridHit.InRowCell)
                {
                    info = new ToolTipControlInfo(
                        new CellToolTipInfo(gridHit.RowHandle, gridHit.Column, "cell"),
                        GetCellHintText(view, gridHit.RowHandle, gridHit.Column));
                }
                else if (gridHit.Column != null)
                {
                    // Over a column header the tooltip is just the caption.
                    info = new ToolTipControlInfo(gridHit.Column, gridHit.Column.GetTextCaption());
                }
                else
                {
                    if (gridHit.HitTest == GridHitTest.GroupPanel)
                    {
                        info = new ToolTipControlInfo(gridHit.HitTest, "历史通话记录");
                    }
                    else if (gridHit.HitTest == GridHitTest.Row)
                    {
                        // Row handles count from 0, so handle 0 shows 行 1.
                        info = new ToolTipControlInfo(GridHitTest.Row.ToString() + gridHit.RowHandle,
                             "行 " + (gridHit.RowHandle + 1).ToString());
                    }
                }
            }
            finally
            {
                e.Info = info;
            }
        }

        //用于设置单行的ToolTip，可根据单元格的内容获得相应的ToolTip
        private string GetCellHintText(GridView view, int rowHandle, GridColumn column)
        {
            // Builds one "caption: display text" line per column of the view, in Columns order and
            // including columns that are not visible, such as the ID column.
            string hint = "";
            foreach (GridColumn col in view.Columns)
            {
                hint += String.Format("{0}: {1} \r\n", col.GetTextCaption(), view.GetRowCellDisplayText(rowHandle, col));
            }
            return hint;
        }

        //输入电话号码后查询会员信息前初始化客户信息
        private void initFormData() {
            // callHisKey 0 forces a new history record, and memberKey 0 treats the caller as new
            // until the lookup says otherwise. ClearAll, called right after this in
            // btnCallStart_Click, clears the fields not reset here.
            callHisKey = 0;
            memberKey = 0;
            memberInfo = null;
            callHis = null;
            callPhone = "";
            ss = 0;mm = 0;hh = 0;

            //初始化客户信息
            txtMemberNo.Text = "";//会员卡号
            txtMemberName.Text = "";//姓名
            cmbSex.SelectedIndex = -1;//性别
            txtMobilePhone.Text = "";//手机号
            txtPhone.Text = "";//固定电话
            txtDetailAddress.Text = "";//详细地址
            memoComment.Text = "";//备注


            txtComment.Text = "";//通话备注
            lblCurrentCallStartTime.Text = "";//通话开始时间

            //清空历史通话记录
            gridCallHistory.DataSource = null;
        }

        /// <summary>
        /// 双击查询结果中的电话号码，填入呼叫号码并关闭下拉框
        /// </summary>
        private void searchPhoneNum_GridCellDoubleClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a double click on the mobile or landline column copies
            // searchPhoneNum.SelectedPhoneNum into the box and closes the popup. The columns are
            // recognised by caption text, so renaming a caption stops this from working.
            if (e.Clicks == 2)
            {
                if (e.Column.Caption == "手机号" || e.Column.Caption == "固定电话")
                {
                    txtPhoneNum.Text = searchPhoneNum.SelectedPhoneNum;
                    popupContainerControl1.OwnerEdit.ClosePopup();
                }
            }
        }


        #endregion

        #region 地址联动加载

        /// <summary>
        /// 加载省份
        /// </summary>
        private void LoadProvinceCombo()
        {
            // Reads the Name attribute of each Province element under Country in
            // GlobalParams.xmlLocationInfo. The names are appended after the empty item added in
            // InitializeComponent, so index 0 stays blank.
            System.Xml.XmlNodeList nodeList = GlobalParams.xmlLocationInfo.SelectNodes("//Country//Province");
            string provinceName = string.Empty;
            foreach (System.Xml.XmlNode node in nodeList)
            {
                provinceName = node.Attributes["Name"].Value;
                cmbProvince.Properties.Items.Add(provinceName);
            }
        }

        /// <summary>
        /// 年月日
        /// </summary>
        private void LoadBirthday()
        {
            // The year, month and day lists are each cleared and refilled from the text attribute
            // of their items. Clearing also drops the empty item the designer put in the year
            // list.
            string textValue = string.Empty;
            System.Xml.XmlNodeList nodeList = GlobalParams.xmlYearInfo.SelectNodes("//yearItem");
            cmbBirthdayYear.Properties.Items.Clear();
            foreach (System.Xml.XmlNode node in nodeList)
            {
                textValue = node.Attributes["text"].Value;
                cmbBirthdayYear.Properties.Items.Add(textValue);
            }

            nodeList = GlobalParams.xmlMonthInfo.SelectNodes("//monthItem");
            cmbBirthdayMonth.Properties.Items.Clear();
            textValue = string.Empty;
            foreach (System.Xml.XmlNode node in nodeList)
            {
                textValue = node.Attributes["text"].Value;
                cmbBirthdayMonth.Properties.Items.Add(textValue);
            }

            nodeList = GlobalParams.xmlDayInfo.SelectNodes("//dayItem");
            cmbBirthdayDay.Properties.Items.Clear();
            textValue = string.Empty;
            foreach (System.Xml.XmlNode node in nodeList)
            {
                textValue = node.Attributes["text"].Value;
                cmbBirthdayDay.Properties.Items.Add(textValue);
            }
        }

        private void cmbProvince_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads cmbCity with the cities of the chosen province; this handler does not touch
            // cmbCity.Text.
            string strProvinceName = cmbProvince.SelectedItem.ToString();
            LoadCityCombo(strProvinceName);
        }

        /// <summary>
        /// 查询省份对应的市
        /// </summary>
        /// <param name="strProvinceName"></param>
        private void LoadCityCombo(string strProvinceName)
        {
            // Scans the provinces for an exact Name match. The first match replaces the city list
            // with the Name of each child node and stops the scan; with no match the list stays as
            // it was.
            System.Xml.XmlNodeList nodeList = GlobalParams.xmlLocationInfo.SelectNodes("//Country//Province");
            foreach (System.Xml.XmlNode provinceNode in nodeList)
            {
                if (provinceNode.Attributes["Name"].Value == strProvinceName)
                {
                    System.Xml.XmlNodeList subNodes = provinceNode.ChildNodes;
                    cmbCity.Properties.Items.Clear();
                    foreach (System.Xml.XmlNode subNode in subNodes)
                    {
                        cmbCity.Properties.Items.BeginUpdate();
                        string cityName = subNode.Attributes["Name"].Value;
                        cmbCity.Properties.Items.Add(cityName);
                        cmbCity.Properties.Items.EndUpdate();
                    }
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 检查电话号码
        /// </summary>
        private bool CheckPhone()
        {
            // An empty mobile number is allowed. Otherwise it must be eleven digits starting 13,
            // 15 or 18, so a number beginning 158 passes and one beginning 14 fails.
            string telephone = txtMobilePhone.Text;
            string pattern = @"^1[358]\d{9}$";
            Regex regex = new Regex(pattern);
            if (!string.IsNullOrEmpty(telephone) && !regex.IsMatch(telephone))
            {
                ShowWarnMsgBox("手机号格式不正确，请重新输入！");
                txtMobilePhone.Focus();
                return false;
            }
            // The landline is optional, but any text must pass ValidateUtil.IsDigit.
            if (!string.IsNullOrEmpty(txtPhone.Text))
            {
                if (!ValidateUtil.IsDigit(txtPhone.Text))
                {
                    ShowWarnMsgBox("固定电话必须为数字。");
                    txtPhone.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 初始化【所属店铺】下拉列表
        /// </summary>
        private void LoadStoreList()
        {
            // Store names are added in the row order of GlobalParams.dtStoreList, which
            // btnCreateMember_Click relies on to map SelectedIndex back to Store_ID. With exactly
            // one store it is preselected.
            cmbStoreList.Properties.Items.Clear();
            if (GlobalParams.dtStoreList != null && GlobalParams.dtStoreList.Rows.Count > 0)
            {
                foreach (DataRow store in GlobalParams.dtStoreList.Rows)
                {
                    cmbStoreList.Properties.Items.Add(store["Store_Name"]);
                }
                if (GlobalParams.dtStoreList.Rows.Count == 1)
                {
                    cmbStoreList.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 初始化【会员等级】下拉列表
        /// </summary>
        private void LoadMemberGrade()
        {
            // Grade names follow the row order of GlobalParams.dtMemberGrade for the same index
            // mapping. The first grade is preselected whenever any exist.
            cmbMemberGrade.Properties.Items.Clear();
            if (GlobalParams.dtMemberGrade != null && GlobalParams.dtMemberGrade.Rows.Count > 0)
            {
                foreach (DataRow memberGrade in GlobalParams.dtMemberGrade.Rows)
                {
                    cmbMemberGrade.Properties.Items.Add(memberGrade["Grade_Name"]);
                }
                cmbMemberGrade.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 窗口关闭前事件
        /// </summary>
        private void F03CallPhone_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The hang-up button is enabled only from dial to hang-up, so it serves as the in-call
            // test here.
            if (this.btnClosePhone.Enabled)
            {
                e.Cancel = true;
                this.ShowWarnMsgBox("电话正在通话中，请挂机后再关闭本窗口。");
            }
        }


        /// <summary>
        /// 清空界面上所有输入项
        /// </summary>
        public void ClearAll()
        {
            // Empties every customer field, the comment box and the history grid, and restores the
            // panel title changed for new customers. Unlike initFormData, it leaves keys, counters
            // and callState alone.
            groupControl1.Text = "客户信息";
            gridCallHistory.DataSource = null;
            memoComment.Text = string.Empty;
            txtBonus.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtCompany.Text = string.Empty;
            txtDetailAddress.Text = string.Empty;
            txtDistrict.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtIdentityNo.Text = string.Empty;
            txtInstantMessage.Text = string.Empty;
            txtMemberName.Text = string.Empty;
            txtMemberNo.Text = string.Empty;
            txtMobilePhone.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtPropertyValue1.Text = string.Empty;
            txtPropertyValue2.Text = string.Empty;
            txtPropertyValue3.Text = string.Empty;
            txtPropertyValue4.Text = string.Empty;
            txtPropertyValue5.Text = string.Empty;
            txtPropertyValue6.Text = string.Empty;
            //控件下拉控件
            cmbBirthdayDay.Text = string.Empty;
            cmbBirthdayMonth.Text = string.Empty;
            cmbBirthdayYear.Text = string.Empty;
            cmbCity.Text = string.Empty;
            cmbIdentityType.Text = string.Empty;
            cmbMemberGrade.Text = string.Empty;
            cmbProvince.Text = string.Empty;
            cmbSex.Text = string.Empty;
            cmbStoreList.Text = string.Empty;
        }

        /// <summary>
        /// F5:接听 F6：挂机
        /// </summary>
        private void F03CallPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in InitializeComponent, so F5 and F6 reach the form even when an
            // editor has focus. Each key acts only while its button is enabled, the same as a
            // mouse click.
            if (e.KeyCode == Keys.F5)
            {
                if(!this.btnCallStart.Enabled)
                {
                    return;
                }
                btnCallStart_Click(sender, e);
            }
            if (e.KeyCode == Keys.F6)
            {
                if (!this.btnClosePhone.Enabled)
                {
                    return;
                }
                btnClosePhone_Click(sender, e);
            }
        }

    }
}
