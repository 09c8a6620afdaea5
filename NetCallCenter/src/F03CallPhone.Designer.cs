namespace NetCallCenter
{
    partial class F03CallPhone
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F03CallPhone));
            this.btnCallStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnClosePhone = new DevExpress.XtraEditors.SimpleButton();
            this.picProcess = new System.Windows.Forms.PictureBox();
            this.lblCallState = new DevExpress.XtraEditors.LabelControl();
            this.lblTimer = new DevExpress.XtraEditors.LabelControl();
            this.timerCallCounter = new System.Windows.Forms.Timer(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtDistrict = new DevExpress.XtraEditors.TextEdit();
            this.cmbBirthdayDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBirthdayMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbIdentityType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMemberGrade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbStoreList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBirthdayYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtPropertyValue6 = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertyValue5 = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertyValue4 = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertyValue3 = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertyValue2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertyValue1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtDetailAddress = new DevExpress.XtraEditors.TextEdit();
            this.cmbSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCreateMember = new DevExpress.XtraEditors.SimpleButton();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtBonus = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberName = new DevExpress.XtraEditors.TextEdit();
            this.txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtInstantMessage = new DevExpress.XtraEditors.TextEdit();
            this.txtIdentityNo = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberNo = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomProperty6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomProperty5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSex = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomProperty4 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomProperty3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomProperty2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomProperty1 = new DevExpress.XtraEditors.LabelControl();
            this.lblbComment = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblDetailAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblMobilePhone = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.searchPhoneNum = new NetCallCenter.MyUserControl.SearchPhoneNum();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveRecord = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrentCallStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentCallStart = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridCallHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewCallHis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridItemCallHistoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItemPhoneNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItemCallStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItemCallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItemComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItemTelephonist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipForCallHisGrid = new DevExpress.Utils.ToolTipController(this.components);
            this.txtPhoneNum = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnNo1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoXing = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoJing = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthdayDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthdayMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIdentityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStoreList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthdayYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstantMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCallHis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCallStart
            // 
            this.btnCallStart.Appearance.Font = new System.Drawing.Font("黑体", 22F, System.Drawing.FontStyle.Bold);
            this.btnCallStart.Appearance.Options.UseFont = true;
            this.btnCallStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallStart.Image = NetCallCenter.Properties.Resources.callcenter_startPhoen;
            this.btnCallStart.Location = new System.Drawing.Point(532, 15);
            this.btnCallStart.Margin = new System.Windows.Forms.Padding(10);
            this.btnCallStart.Name = "btnCallStart";
            this.btnCallStart.Size = new System.Drawing.Size(177, 37);
            this.btnCallStart.TabIndex = 1;
            this.btnCallStart.Text = "拨号(F5)";
            this.btnCallStart.ToolTip = "按\"F5\"键接听。";
            this.btnCallStart.ToolTipTitle = "温馨提示：";
            this.btnCallStart.Click += new System.EventHandler(this.btnCallStart_Click);
            // 
            // btnClosePhone
            // 
            this.btnClosePhone.Appearance.Font = new System.Drawing.Font("黑体", 22F, System.Drawing.FontStyle.Bold);
            this.btnClosePhone.Appearance.Options.UseFont = true;
            this.btnClosePhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePhone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClosePhone.Enabled = false;
            this.btnClosePhone.Image = NetCallCenter.Properties.Resources.callcenter_closePhoen;
            this.btnClosePhone.Location = new System.Drawing.Point(717, 15);
            this.btnClosePhone.Margin = new System.Windows.Forms.Padding(10);
            this.btnClosePhone.Name = "btnClosePhone";
            this.btnClosePhone.Size = new System.Drawing.Size(177, 37);
            this.btnClosePhone.TabIndex = 2;
            this.btnClosePhone.Text = "挂机(F6)";
            this.btnClosePhone.ToolTip = "按\"F6\"键挂机。";
            this.btnClosePhone.ToolTipTitle = "温馨提示：";
            this.btnClosePhone.Click += new System.EventHandler(this.btnClosePhone_Click);
            // 
            // picProcess
            // 
            this.picProcess.Image = ((System.Drawing.Image)(resources.GetObject("picProcess.Image")));
            this.picProcess.Location = new System.Drawing.Point(12, 57);
            this.picProcess.Name = "picProcess";
            this.picProcess.Size = new System.Drawing.Size(32, 32);
            this.picProcess.TabIndex = 15;
            this.picProcess.TabStop = false;
            // 
            // lblCallState
            // 
            this.lblCallState.Location = new System.Drawing.Point(54, 57);
            this.lblCallState.Name = "lblCallState";
            this.lblCallState.Size = new System.Drawing.Size(48, 14);
            this.lblCallState.TabIndex = 4;
            this.lblCallState.Text = "呼叫中...";
            // 
            // lblTimer
            // 
            this.lblTimer.Location = new System.Drawing.Point(54, 75);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(102, 14);
            this.lblTimer.TabIndex = 5;
            this.lblTimer.Text = "通话计时 00:00:00";
            // 
            // timerCallCounter
            // 
            this.timerCallCounter.Interval = 1000;
            this.timerCallCounter.Tick += new System.EventHandler(this.timerCallCounter_Tick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtDistrict);
            this.groupControl1.Controls.Add(this.cmbBirthdayDay);
            this.groupControl1.Controls.Add(this.cmbBirthdayMonth);
            this.groupControl1.Controls.Add(this.cmbCity);
            this.groupControl1.Controls.Add(this.cmbIdentityType);
            this.groupControl1.Controls.Add(this.cmbMemberGrade);
            this.groupControl1.Controls.Add(this.cmbStoreList);
            this.groupControl1.Controls.Add(this.cmbBirthdayYear);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.cmbProvince);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblAddress);
            this.groupControl1.Controls.Add(this.memoComment);
            this.groupControl1.Controls.Add(this.txtPropertyValue6);
            this.groupControl1.Controls.Add(this.txtPropertyValue5);
            this.groupControl1.Controls.Add(this.txtPropertyValue4);
            this.groupControl1.Controls.Add(this.txtPropertyValue3);
            this.groupControl1.Controls.Add(this.txtPropertyValue2);
            this.groupControl1.Controls.Add(this.txtPropertyValue1);
            this.groupControl1.Controls.Add(this.txtCompany);
            this.groupControl1.Controls.Add(this.txtDetailAddress);
            this.groupControl1.Controls.Add(this.cmbSex);
            this.groupControl1.Controls.Add(this.btnCreateMember);
            this.groupControl1.Controls.Add(this.txtPhone);
            this.groupControl1.Controls.Add(this.txtBonus);
            this.groupControl1.Controls.Add(this.txtMemberName);
            this.groupControl1.Controls.Add(this.txtMobilePhone);
            this.groupControl1.Controls.Add(this.txtInstantMessage);
            this.groupControl1.Controls.Add(this.txtIdentityNo);
            this.groupControl1.Controls.Add(this.txtEmail);
            this.groupControl1.Controls.Add(this.txtMemberNo);
            this.groupControl1.Controls.Add(this.lblCustomProperty6);
            this.groupControl1.Controls.Add(this.lblCustomProperty5);
            this.groupControl1.Controls.Add(this.lblSex);
            this.groupControl1.Controls.Add(this.lblCustomProperty4);
            this.groupControl1.Controls.Add(this.lblPhone);
            this.groupControl1.Controls.Add(this.lblCustomProperty3);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lblCustomProperty2);
            this.groupControl1.Controls.Add(this.lblMemberName);
            this.groupControl1.Controls.Add(this.lblCustomProperty1);
            this.groupControl1.Controls.Add(this.lblbComment);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.lblDetailAddress);
            this.groupControl1.Controls.Add(this.lblMobilePhone);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.lblMemberNo);
            this.groupControl1.Location = new System.Drawing.Point(12, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(900, 336);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "客户信息";
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(514, 80);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.MaxLength = 32;
            this.txtDistrict.Size = new System.Drawing.Size(120, 21);
            this.txtDistrict.TabIndex = 19;
            // 
            // cmbBirthdayDay
            // 
            this.cmbBirthdayDay.Location = new System.Drawing.Point(260, 192);
            this.cmbBirthdayDay.Name = "cmbBirthdayDay";
            this.cmbBirthdayDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirthdayDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBirthdayDay.Size = new System.Drawing.Size(50, 21);
            this.cmbBirthdayDay.TabIndex = 14;
            // 
            // cmbBirthdayMonth
            // 
            this.cmbBirthdayMonth.Location = new System.Drawing.Point(181, 193);
            this.cmbBirthdayMonth.Name = "cmbBirthdayMonth";
            this.cmbBirthdayMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirthdayMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBirthdayMonth.Size = new System.Drawing.Size(50, 21);
            this.cmbBirthdayMonth.TabIndex = 13;
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(514, 53);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCity.Size = new System.Drawing.Size(121, 21);
            this.cmbCity.TabIndex = 18;
            // 
            // cmbIdentityType
            // 
            this.cmbIdentityType.Location = new System.Drawing.Point(77, 138);
            this.cmbIdentityType.Name = "cmbIdentityType";
            this.cmbIdentityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIdentityType.Properties.Items.AddRange(new object[] {
            "",
            "身份证",
            "户口本",
            "工作证",
            "驾驶证",
            "军官证",
            "护照",
            "其它"});
            this.cmbIdentityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIdentityType.Size = new System.Drawing.Size(100, 21);
            this.cmbIdentityType.TabIndex = 8;
            // 
            // cmbMemberGrade
            // 
            this.cmbMemberGrade.Location = new System.Drawing.Point(300, 30);
            this.cmbMemberGrade.Name = "cmbMemberGrade";
            this.cmbMemberGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberGrade.Properties.Items.AddRange(new object[] {
            ""});
            this.cmbMemberGrade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMemberGrade.Size = new System.Drawing.Size(100, 21);
            this.cmbMemberGrade.TabIndex = 1;
            // 
            // cmbStoreList
            // 
            this.cmbStoreList.Location = new System.Drawing.Point(77, 30);
            this.cmbStoreList.Name = "cmbStoreList";
            this.cmbStoreList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStoreList.Properties.Items.AddRange(new object[] {
            ""});
            this.cmbStoreList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStoreList.Size = new System.Drawing.Size(100, 21);
            this.cmbStoreList.TabIndex = 0;
            // 
            // cmbBirthdayYear
            // 
            this.cmbBirthdayYear.Location = new System.Drawing.Point(77, 192);
            this.cmbBirthdayYear.Name = "cmbBirthdayYear";
            this.cmbBirthdayYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirthdayYear.Properties.Items.AddRange(new object[] {
            ""});
            this.cmbBirthdayYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBirthdayYear.Size = new System.Drawing.Size(67, 21);
            this.cmbBirthdayYear.TabIndex = 12;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(318, 196);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(12, 14);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "日";
            // 
            // cmbProvince
            // 
            this.cmbProvince.Location = new System.Drawing.Point(514, 25);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvince.Properties.Items.AddRange(new object[] {
            ""});
            this.cmbProvince.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProvince.Size = new System.Drawing.Size(120, 21);
            this.cmbProvince.TabIndex = 17;
            this.cmbProvince.SelectedValueChanged += new System.EventHandler(this.cmbProvince_SelectedValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(239, 197);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(12, 14);
            this.labelControl13.TabIndex = 32;
            this.labelControl13.Text = "月";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(642, 83);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 14);
            this.labelControl4.TabIndex = 43;
            this.labelControl4.Text = "区/县";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(642, 54);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "市";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(235, 33);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "会员等级：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(152, 197);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "年";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 33);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "所属店铺：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(36, 195);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "生日：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(642, 30);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 39;
            this.labelControl2.Text = "省";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(470, 28);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(5);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 37;
            this.lblAddress.Text = "区域：";
            // 
            // memoComment
            // 
            this.memoComment.Location = new System.Drawing.Point(77, 246);
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.MaxLength = 100;
            this.memoComment.Size = new System.Drawing.Size(324, 54);
            this.memoComment.TabIndex = 16;
            // 
            // txtPropertyValue6
            // 
            this.txtPropertyValue6.Location = new System.Drawing.Point(514, 288);
            this.txtPropertyValue6.Name = "txtPropertyValue6";
            this.txtPropertyValue6.Properties.MaxLength = 2000;
            this.txtPropertyValue6.Size = new System.Drawing.Size(325, 21);
            this.txtPropertyValue6.TabIndex = 26;
            // 
            // txtPropertyValue5
            // 
            this.txtPropertyValue5.Location = new System.Drawing.Point(513, 257);
            this.txtPropertyValue5.Name = "txtPropertyValue5";
            this.txtPropertyValue5.Properties.MaxLength = 2000;
            this.txtPropertyValue5.Size = new System.Drawing.Size(325, 21);
            this.txtPropertyValue5.TabIndex = 25;
            // 
            // txtPropertyValue4
            // 
            this.txtPropertyValue4.Location = new System.Drawing.Point(514, 228);
            this.txtPropertyValue4.Name = "txtPropertyValue4";
            this.txtPropertyValue4.Properties.MaxLength = 2000;
            this.txtPropertyValue4.Size = new System.Drawing.Size(325, 21);
            this.txtPropertyValue4.TabIndex = 24;
            // 
            // txtPropertyValue3
            // 
            this.txtPropertyValue3.Location = new System.Drawing.Point(513, 199);
            this.txtPropertyValue3.Name = "txtPropertyValue3";
            this.txtPropertyValue3.Properties.MaxLength = 2000;
            this.txtPropertyValue3.Size = new System.Drawing.Size(325, 21);
            this.txtPropertyValue3.TabIndex = 23;
            // 
            // txtPropertyValue2
            // 
            this.txtPropertyValue2.Location = new System.Drawing.Point(513, 170);
            this.txtPropertyValue2.Name = "txtPropertyValue2";
            this.txtPropertyValue2.Properties.MaxLength = 2000;
            this.txtPropertyValue2.Size = new System.Drawing.Size(325, 21);
            this.txtPropertyValue2.TabIndex = 22;
            // 
            // txtPropertyValue1
            // 
            this.txtPropertyValue1.Location = new System.Drawing.Point(513, 140);
            this.txtPropertyValue1.Name = "txtPropertyValue1";
            this.txtPropertyValue1.Properties.MaxLength = 2000;
            this.txtPropertyValue1.Size = new System.Drawing.Size(325, 21);
            this.txtPropertyValue1.TabIndex = 21;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(78, 219);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Properties.MaxLength = 200;
            this.txtCompany.Size = new System.Drawing.Size(325, 21);
            this.txtCompany.TabIndex = 15;
            // 
            // txtDetailAddress
            // 
            this.txtDetailAddress.Location = new System.Drawing.Point(513, 111);
            this.txtDetailAddress.Name = "txtDetailAddress";
            this.txtDetailAddress.Properties.MaxLength = 250;
            this.txtDetailAddress.Size = new System.Drawing.Size(325, 21);
            this.txtDetailAddress.TabIndex = 20;
            // 
            // cmbSex
            // 
            this.cmbSex.Location = new System.Drawing.Point(301, 84);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSex.Properties.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cmbSex.Size = new System.Drawing.Size(60, 21);
            this.cmbSex.TabIndex = 5;
            // 
            // btnCreateMember
            // 
            this.btnCreateMember.Location = new System.Drawing.Point(77, 306);
            this.btnCreateMember.Name = "btnCreateMember";
            this.btnCreateMember.Size = new System.Drawing.Size(50, 25);
            this.btnCreateMember.TabIndex = 27;
            this.btnCreateMember.Text = "保存";
            this.btnCreateMember.Click += new System.EventHandler(this.btnCreateMember_Click);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(301, 111);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaxLength = 20;
            this.txtPhone.Size = new System.Drawing.Size(100, 21);
            this.txtPhone.TabIndex = 7;
            // 
            // txtBonus
            // 
            this.txtBonus.Location = new System.Drawing.Point(301, 57);
            this.txtBonus.Name = "txtBonus";
            this.txtBonus.Properties.MaxLength = 9;
            this.txtBonus.Size = new System.Drawing.Size(100, 21);
            this.txtBonus.TabIndex = 3;
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(77, 84);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Properties.MaxLength = 30;
            this.txtMemberName.Size = new System.Drawing.Size(100, 21);
            this.txtMemberName.TabIndex = 4;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(77, 111);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Properties.MaxLength = 11;
            this.txtMobilePhone.Size = new System.Drawing.Size(100, 21);
            this.txtMobilePhone.TabIndex = 6;
            // 
            // txtInstantMessage
            // 
            this.txtInstantMessage.Location = new System.Drawing.Point(301, 165);
            this.txtInstantMessage.Name = "txtInstantMessage";
            this.txtInstantMessage.Properties.MaxLength = 50;
            this.txtInstantMessage.Size = new System.Drawing.Size(100, 21);
            this.txtInstantMessage.TabIndex = 11;
            // 
            // txtIdentityNo
            // 
            this.txtIdentityNo.Location = new System.Drawing.Point(301, 138);
            this.txtIdentityNo.Name = "txtIdentityNo";
            this.txtIdentityNo.Properties.MaxLength = 100;
            this.txtIdentityNo.Size = new System.Drawing.Size(100, 21);
            this.txtIdentityNo.TabIndex = 9;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(77, 165);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 60;
            this.txtEmail.Size = new System.Drawing.Size(100, 21);
            this.txtEmail.TabIndex = 10;
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.Location = new System.Drawing.Point(77, 57);
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.Properties.MaxLength = 32;
            this.txtMemberNo.Size = new System.Drawing.Size(100, 21);
            this.txtMemberNo.TabIndex = 2;
            // 
            // lblCustomProperty6
            // 
            this.lblCustomProperty6.Location = new System.Drawing.Point(428, 291);
            this.lblCustomProperty6.Margin = new System.Windows.Forms.Padding(5);
            this.lblCustomProperty6.Name = "lblCustomProperty6";
            this.lblCustomProperty6.Size = new System.Drawing.Size(79, 14);
            this.lblCustomProperty6.TabIndex = 58;
            this.lblCustomProperty6.Text = "自定义属性6：";
            // 
            // lblCustomProperty5
            // 
            this.lblCustomProperty5.Location = new System.Drawing.Point(427, 260);
            this.lblCustomProperty5.Margin = new System.Windows.Forms.Padding(5);
            this.lblCustomProperty5.Name = "lblCustomProperty5";
            this.lblCustomProperty5.Size = new System.Drawing.Size(79, 14);
            this.lblCustomProperty5.TabIndex = 56;
            this.lblCustomProperty5.Text = "自定义属性5：";
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(259, 87);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(36, 14);
            this.lblSex.TabIndex = 10;
            this.lblSex.Text = "性别：";
            // 
            // lblCustomProperty4
            // 
            this.lblCustomProperty4.Location = new System.Drawing.Point(428, 231);
            this.lblCustomProperty4.Margin = new System.Windows.Forms.Padding(5);
            this.lblCustomProperty4.Name = "lblCustomProperty4";
            this.lblCustomProperty4.Size = new System.Drawing.Size(79, 14);
            this.lblCustomProperty4.TabIndex = 54;
            this.lblCustomProperty4.Text = "自定义属性4：";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(235, 114);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(60, 14);
            this.lblPhone.TabIndex = 18;
            this.lblPhone.Text = "固定电话：";
            // 
            // lblCustomProperty3
            // 
            this.lblCustomProperty3.Location = new System.Drawing.Point(427, 202);
            this.lblCustomProperty3.Margin = new System.Windows.Forms.Padding(5);
            this.lblCustomProperty3.Name = "lblCustomProperty3";
            this.lblCustomProperty3.Size = new System.Drawing.Size(79, 14);
            this.lblCustomProperty3.TabIndex = 52;
            this.lblCustomProperty3.Text = "自定义属性3：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(211, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "会员初始积分：";
            // 
            // lblCustomProperty2
            // 
            this.lblCustomProperty2.Location = new System.Drawing.Point(427, 173);
            this.lblCustomProperty2.Margin = new System.Windows.Forms.Padding(5);
            this.lblCustomProperty2.Name = "lblCustomProperty2";
            this.lblCustomProperty2.Size = new System.Drawing.Size(79, 14);
            this.lblCustomProperty2.TabIndex = 50;
            this.lblCustomProperty2.Text = "自定义属性2：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(12, 87);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(60, 14);
            this.lblMemberName.TabIndex = 8;
            this.lblMemberName.Text = "客户姓名：";
            // 
            // lblCustomProperty1
            // 
            this.lblCustomProperty1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.lblCustomProperty1.Location = new System.Drawing.Point(427, 143);
            this.lblCustomProperty1.Margin = new System.Windows.Forms.Padding(5);
            this.lblCustomProperty1.Name = "lblCustomProperty1";
            this.lblCustomProperty1.Size = new System.Drawing.Size(79, 14);
            this.lblCustomProperty1.TabIndex = 48;
            this.lblCustomProperty1.Text = "自定义属性1：";
            // 
            // lblbComment
            // 
            this.lblbComment.Location = new System.Drawing.Point(36, 249);
            this.lblbComment.Margin = new System.Windows.Forms.Padding(5);
            this.lblbComment.Name = "lblbComment";
            this.lblbComment.Size = new System.Drawing.Size(36, 14);
            this.lblbComment.TabIndex = 35;
            this.lblbComment.Text = "备注：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 222);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "公司单位：";
            // 
            // lblDetailAddress
            // 
            this.lblDetailAddress.Location = new System.Drawing.Point(446, 114);
            this.lblDetailAddress.Margin = new System.Windows.Forms.Padding(5);
            this.lblDetailAddress.Name = "lblDetailAddress";
            this.lblDetailAddress.Size = new System.Drawing.Size(60, 14);
            this.lblDetailAddress.TabIndex = 44;
            this.lblDetailAddress.Text = "详细地址：";
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.Location = new System.Drawing.Point(24, 114);
            this.lblMobilePhone.Margin = new System.Windows.Forms.Padding(5);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(48, 14);
            this.lblMobilePhone.TabIndex = 16;
            this.lblMobilePhone.Text = "手机号：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(235, 168);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "即时通讯：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 141);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "证件类型：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(235, 141);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "证件号码：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 168);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "电子邮件：";
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Location = new System.Drawing.Point(12, 60);
            this.lblMemberNo.Name = "lblMemberNo";
            this.lblMemberNo.Size = new System.Drawing.Size(60, 14);
            this.lblMemberNo.TabIndex = 4;
            this.lblMemberNo.Text = "会员编号：";
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.popupContainerControl1.Appearance.Options.UseBackColor = true;
            this.popupContainerControl1.Controls.Add(this.searchPhoneNum);
            this.popupContainerControl1.Location = new System.Drawing.Point(24, 166);
            this.popupContainerControl1.MinimumSize = new System.Drawing.Size(450, 320);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(450, 320);
            this.popupContainerControl1.TabIndex = 22;
            // 
            // searchPhoneNum
            // 
            this.searchPhoneNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchPhoneNum.Location = new System.Drawing.Point(0, 0);
            this.searchPhoneNum.Name = "searchPhoneNum";
            this.searchPhoneNum.SelectedPhoneNum = "";
            this.searchPhoneNum.Size = new System.Drawing.Size(450, 320);
            this.searchPhoneNum.TabIndex = 0;
            this.searchPhoneNum.GridCellDoubleClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.searchPhoneNum_GridCellDoubleClick);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtComment);
            this.groupControl2.Controls.Add(this.lblComment);
            this.groupControl2.Controls.Add(this.btnSaveRecord);
            this.groupControl2.Controls.Add(this.lblCurrentCallStartTime);
            this.groupControl2.Controls.Add(this.lblCurrentCallStart);
            this.groupControl2.Location = new System.Drawing.Point(12, 437);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(373, 180);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "本次通话记录-备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(78, 61);
            this.txtComment.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.MaxLength = 700;
            this.txtComment.Size = new System.Drawing.Size(283, 81);
            this.txtComment.TabIndex = 0;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 61);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(60, 14);
            this.lblComment.TabIndex = 2;
            this.lblComment.Text = "通话备注：";
            // 
            // btnSaveRecord
            // 
            this.btnSaveRecord.Location = new System.Drawing.Point(77, 148);
            this.btnSaveRecord.Name = "btnSaveRecord";
            this.btnSaveRecord.Size = new System.Drawing.Size(50, 25);
            this.btnSaveRecord.TabIndex = 1;
            this.btnSaveRecord.Text = "保存";
            this.btnSaveRecord.Click += new System.EventHandler(this.btnSaveRecord_Click);
            // 
            // lblCurrentCallStartTime
            // 
            this.lblCurrentCallStartTime.Location = new System.Drawing.Point(78, 33);
            this.lblCurrentCallStartTime.Margin = new System.Windows.Forms.Padding(3, 10, 10, 10);
            this.lblCurrentCallStartTime.Name = "lblCurrentCallStartTime";
            this.lblCurrentCallStartTime.Size = new System.Drawing.Size(0, 14);
            this.lblCurrentCallStartTime.TabIndex = 1;
            // 
            // lblCurrentCallStart
            // 
            this.lblCurrentCallStart.Location = new System.Drawing.Point(12, 33);
            this.lblCurrentCallStart.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.lblCurrentCallStart.Name = "lblCurrentCallStart";
            this.lblCurrentCallStart.Size = new System.Drawing.Size(60, 14);
            this.lblCurrentCallStart.TabIndex = 0;
            this.lblCurrentCallStart.Text = "开始时间：";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.popupContainerControl1);
            this.groupControl3.Controls.Add(this.gridCallHistory);
            this.groupControl3.Location = new System.Drawing.Point(391, 437);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(521, 180);
            this.groupControl3.TabIndex = 9;
            this.groupControl3.Text = "历史通话记录";
            // 
            // gridCallHistory
            // 
            this.gridCallHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCallHistory.Location = new System.Drawing.Point(2, 23);
            this.gridCallHistory.MainView = this.gridViewCallHis;
            this.gridCallHistory.Name = "gridCallHistory";
            this.gridCallHistory.Size = new System.Drawing.Size(517, 155);
            this.gridCallHistory.TabIndex = 0;
            this.gridCallHistory.ToolTipController = this.toolTipForCallHisGrid;
            this.gridCallHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCallHis});
            // 
            // gridViewCallHis
            // 
            this.gridViewCallHis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewCallHis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridItemCallHistoryID,
            this.gridItemPhoneNum,
            this.gridItemCallStart,
            this.gridItemCallType,
            this.gridItemComment,
            this.gridItemTelephonist});
            this.gridViewCallHis.GridControl = this.gridCallHistory;
            this.gridViewCallHis.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCallHis.Name = "gridViewCallHis";
            this.gridViewCallHis.OptionsView.ColumnAutoWidth = false;
            this.gridViewCallHis.OptionsView.ShowGroupPanel = false;
            this.gridViewCallHis.OptionsView.ShowIndicator = false;
            this.gridViewCallHis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCallHis_CustomColumnDisplayText);
            // 
            // gridItemCallHistoryID
            // 
            this.gridItemCallHistoryID.Caption = "ID";
            this.gridItemCallHistoryID.FieldName = "Call_History_ID";
            this.gridItemCallHistoryID.Name = "gridItemCallHistoryID";
            // 
            // gridItemPhoneNum
            // 
            this.gridItemPhoneNum.Caption = "电话号码";
            this.gridItemPhoneNum.FieldName = "Phone_No";
            this.gridItemPhoneNum.Name = "gridItemPhoneNum";
            this.gridItemPhoneNum.OptionsColumn.AllowEdit = false;
            this.gridItemPhoneNum.OptionsColumn.AllowMove = false;
            this.gridItemPhoneNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridItemPhoneNum.OptionsFilter.AllowAutoFilter = false;
            this.gridItemPhoneNum.OptionsFilter.AllowFilter = false;
            this.gridItemPhoneNum.Visible = true;
            this.gridItemPhoneNum.VisibleIndex = 0;
            this.gridItemPhoneNum.Width = 95;
            // 
            // gridItemCallStart
            // 
            this.gridItemCallStart.Caption = "通话开始时间";
            this.gridItemCallStart.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridItemCallStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridItemCallStart.FieldName = "Call_Start_Time";
            this.gridItemCallStart.Name = "gridItemCallStart";
            this.gridItemCallStart.OptionsColumn.AllowEdit = false;
            this.gridItemCallStart.OptionsColumn.AllowMove = false;
            this.gridItemCallStart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridItemCallStart.OptionsFilter.AllowAutoFilter = false;
            this.gridItemCallStart.OptionsFilter.AllowFilter = false;
            this.gridItemCallStart.Visible = true;
            this.gridItemCallStart.VisibleIndex = 1;
            this.gridItemCallStart.Width = 140;
            // 
            // gridItemCallType
            // 
            this.gridItemCallType.Caption = "类型";
            this.gridItemCallType.FieldName = "Call_Type";
            this.gridItemCallType.Name = "gridItemCallType";
            this.gridItemCallType.OptionsColumn.AllowEdit = false;
            this.gridItemCallType.OptionsColumn.AllowMove = false;
            this.gridItemCallType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridItemCallType.OptionsFilter.AllowAutoFilter = false;
            this.gridItemCallType.OptionsFilter.AllowFilter = false;
            this.gridItemCallType.Visible = true;
            this.gridItemCallType.VisibleIndex = 2;
            this.gridItemCallType.Width = 50;
            // 
            // gridItemComment
            // 
            this.gridItemComment.Caption = "备注";
            this.gridItemComment.FieldName = "Comment";
            this.gridItemComment.Name = "gridItemComment";
            this.gridItemComment.OptionsColumn.AllowEdit = false;
            this.gridItemComment.OptionsColumn.AllowMove = false;
            this.gridItemComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridItemComment.OptionsFilter.AllowAutoFilter = false;
            this.gridItemComment.OptionsFilter.AllowFilter = false;
            this.gridItemComment.Visible = true;
            this.gridItemComment.VisibleIndex = 3;
            this.gridItemComment.Width = 159;
            // 
            // gridItemTelephonist
            // 
            this.gridItemTelephonist.Caption = "接线员";
            this.gridItemTelephonist.FieldName = "Operator_No";
            this.gridItemTelephonist.Name = "gridItemTelephonist";
            this.gridItemTelephonist.OptionsFilter.AllowAutoFilter = false;
            this.gridItemTelephonist.OptionsFilter.AllowFilter = false;
            this.gridItemTelephonist.Visible = true;
            this.gridItemTelephonist.VisibleIndex = 4;
            this.gridItemTelephonist.Width = 57;
            // 
            // toolTipForCallHisGrid
            // 
            this.toolTipForCallHisGrid.AutoPopDelay = 180000;
            this.toolTipForCallHisGrid.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipForCallHisGrid_GetActiveObjectInfo);
            // 
            // txtPhoneNum
            // 
            this.txtPhoneNum.EditValue = "";
            this.txtPhoneNum.Location = new System.Drawing.Point(12, 12);
            this.txtPhoneNum.Name = "txtPhoneNum";
            this.txtPhoneNum.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.txtPhoneNum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPhoneNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.txtPhoneNum.Properties.Appearance.Options.UseFont = true;
            this.txtPhoneNum.Properties.AutoHeight = false;
            this.txtPhoneNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPhoneNum.Properties.MaxLength = 20;
            this.txtPhoneNum.Properties.NullValuePrompt = "电话号码";
            this.txtPhoneNum.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPhoneNum.Properties.PopupControl = this.popupContainerControl1;
            this.txtPhoneNum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPhoneNum.Size = new System.Drawing.Size(507, 40);
            this.txtPhoneNum.TabIndex = 0;
            this.txtPhoneNum.ToolTip = "点击▼查询会员电话号码";
            this.txtPhoneNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtPhoneNum.ToolTipTitle = "小提示：";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl16.Location = new System.Drawing.Point(593, 77);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(264, 14);
            this.labelControl16.TabIndex = 22;
            this.labelControl16.Text = "→ 结束通话，点击【挂机】按钮 → 放下电话听筒";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl14.Location = new System.Drawing.Point(532, 57);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(364, 14);
            this.labelControl14.TabIndex = 21;
            this.labelControl14.Text = "使用步骤：输入电话号码 → 点击【拨号】按钮 → 拿起电话进行通话";
            // 
            // btnNo1
            // 
            this.btnNo1.Location = new System.Drawing.Point(222, 60);
            this.btnNo1.Name = "btnNo1";
            this.btnNo1.Size = new System.Drawing.Size(24, 28);
            this.btnNo1.TabIndex = 23;
            this.btnNo1.Text = "1";
            this.btnNo1.Click += new System.EventHandler(this.btnNo1_Click);
            // 
            // btnNo2
            // 
            this.btnNo2.Location = new System.Drawing.Point(247, 60);
            this.btnNo2.Name = "btnNo2";
            this.btnNo2.Size = new System.Drawing.Size(24, 28);
            this.btnNo2.TabIndex = 24;
            this.btnNo2.Text = "2";
            this.btnNo2.Click += new System.EventHandler(this.btnNo2_Click);
            // 
            // btnNo3
            // 
            this.btnNo3.Location = new System.Drawing.Point(272, 60);
            this.btnNo3.Name = "btnNo3";
            this.btnNo3.Size = new System.Drawing.Size(24, 28);
            this.btnNo3.TabIndex = 25;
            this.btnNo3.Text = "3";
            this.btnNo3.Click += new System.EventHandler(this.btnNo3_Click);
            // 
            // btnNo4
            // 
            this.btnNo4.Location = new System.Drawing.Point(297, 60);
            this.btnNo4.Name = "btnNo4";
            this.btnNo4.Size = new System.Drawing.Size(24, 28);
            this.btnNo4.TabIndex = 26;
            this.btnNo4.Text = "4";
            this.btnNo4.Click += new System.EventHandler(this.btnNo4_Click);
            // 
            // btnNo5
            // 
            this.btnNo5.Location = new System.Drawing.Point(322, 60);
            this.btnNo5.Name = "btnNo5";
            this.btnNo5.Size = new System.Drawing.Size(24, 28);
            this.btnNo5.TabIndex = 27;
            this.btnNo5.Text = "5";
            this.btnNo5.Click += new System.EventHandler(this.btnNo5_Click);
            // 
            // btnNo6
            // 
            this.btnNo6.Location = new System.Drawing.Point(347, 60);
            this.btnNo6.Name = "btnNo6";
            this.btnNo6.Size = new System.Drawing.Size(24, 28);
            this.btnNo6.TabIndex = 28;
            this.btnNo6.Text = "6";
            this.btnNo6.Click += new System.EventHandler(this.btnNo6_Click);
            // 
            // btnNo7
            // 
            this.btnNo7.Location = new System.Drawing.Point(372, 60);
            this.btnNo7.Name = "btnNo7";
            this.btnNo7.Size = new System.Drawing.Size(24, 28);
            this.btnNo7.TabIndex = 29;
            this.btnNo7.Text = "7";
            this.btnNo7.Click += new System.EventHandler(this.btnNo7_Click);
            // 
            // btnNo8
            // 
            this.btnNo8.Location = new System.Drawing.Point(397, 60);
            this.btnNo8.Name = "btnNo8";
            this.btnNo8.Size = new System.Drawing.Size(24, 28);
            this.btnNo8.TabIndex = 30;
            this.btnNo8.Text = "8";
            this.btnNo8.Click += new System.EventHandler(this.btnNo8_Click);
            // 
            // btnNo9
            // 
            this.btnNo9.Location = new System.Drawing.Point(422, 60);
            this.btnNo9.Name = "btnNo9";
            this.btnNo9.Size = new System.Drawing.Size(24, 28);
            this.btnNo9.TabIndex = 31;
            this.btnNo9.Text = "9";
            this.btnNo9.Click += new System.EventHandler(this.btnNo9_Click);
            // 
            // btnNoXing
            // 
            this.btnNoXing.Location = new System.Drawing.Point(447, 60);
            this.btnNoXing.Name = "btnNoXing";
            this.btnNoXing.Size = new System.Drawing.Size(24, 28);
            this.btnNoXing.TabIndex = 32;
            this.btnNoXing.Text = "*";
            this.btnNoXing.Click += new System.EventHandler(this.btnNoXing_Click);
            // 
            // btnNo0
            // 
            this.btnNo0.Location = new System.Drawing.Point(472, 60);
            this.btnNo0.Name = "btnNo0";
            this.btnNo0.Size = new System.Drawing.Size(24, 28);
            this.btnNo0.TabIndex = 33;
            this.btnNo0.Text = "0";
            this.btnNo0.Click += new System.EventHandler(this.btnNo0_Click);
            // 
            // btnNoJing
            // 
            this.btnNoJing.Location = new System.Drawing.Point(497, 60);
            this.btnNoJing.Name = "btnNoJing";
            this.btnNoJing.Size = new System.Drawing.Size(24, 28);
            this.btnNoJing.TabIndex = 34;
            this.btnNoJing.Text = "#";
            this.btnNoJing.Click += new System.EventHandler(this.btnNoJing_Click);
            // 
            // F03CallPhone
            // 
            this.AcceptButton = this.btnCallStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClosePhone;
            this.ClientSize = new System.Drawing.Size(924, 625);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtPhoneNum);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblTimer);
            this.Controls.Add(this.lblCallState);
            this.Controls.Add(this.picProcess);
            this.Controls.Add(this.btnClosePhone);
            this.Controls.Add(this.btnCallStart);
            this.Controls.Add(this.btnNo1);
            this.Controls.Add(this.btnNo2);
            this.Controls.Add(this.btnNo3);
            this.Controls.Add(this.btnNo4);
            this.Controls.Add(this.btnNo5);
            this.Controls.Add(this.btnNo6);
            this.Controls.Add(this.btnNo7);
            this.Controls.Add(this.btnNo8);
            this.Controls.Add(this.btnNo9);
            this.Controls.Add(this.btnNoXing);
            this.Controls.Add(this.btnNo0);
            this.Controls.Add(this.btnNoJing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2007 Black";
            this.MaximizeBox = false;
            this.Name = "F03CallPhone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电话呼叫";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F03CallPhone_FormClosing);
            this.Load += new System.EventHandler(this.F03CallPhone_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F03CallPhone_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthdayDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthdayMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIdentityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStoreList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthdayYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstantMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCallHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCallHis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCallStart;
        private DevExpress.XtraEditors.SimpleButton btnClosePhone;
        private System.Windows.Forms.PictureBox picProcess;
        private DevExpress.XtraEditors.LabelControl lblCallState;
        private DevExpress.XtraEditors.LabelControl lblTimer;
        private System.Windows.Forms.Timer timerCallCounter;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridCallHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCallHis;
        private DevExpress.XtraEditors.LabelControl lblCurrentCallStart;
        private DevExpress.XtraEditors.LabelControl lblCurrentCallStartTime;
        private DevExpress.XtraEditors.SimpleButton btnSaveRecord;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.TextEdit txtMemberName;
        private DevExpress.XtraEditors.TextEdit txtMemberNo;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSex;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtMobilePhone;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblMobilePhone;
        private DevExpress.XtraEditors.LabelControl lblDetailAddress;
        private DevExpress.XtraEditors.SimpleButton btnCreateMember;
        private DevExpress.XtraEditors.TextEdit txtDetailAddress;
        private DevExpress.XtraEditors.LabelControl lblbComment;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridItemPhoneNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridItemCallStart;
        private DevExpress.XtraGrid.Columns.GridColumn gridItemCallType;
        private DevExpress.XtraGrid.Columns.GridColumn gridItemComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridItemTelephonist;
        private DevExpress.Utils.ToolTipController toolTipForCallHisGrid;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PopupContainerEdit txtPhoneNum;
        private MyUserControl.SearchPhoneNum searchPhoneNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProvince;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStoreList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberGrade;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtBonus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIdentityType;
        private DevExpress.XtraEditors.TextEdit txtIdentityNo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtInstantMessage;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirthdayMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirthdayYear;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirthdayDay;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtPropertyValue6;
        private DevExpress.XtraEditors.TextEdit txtPropertyValue5;
        private DevExpress.XtraEditors.TextEdit txtPropertyValue4;
        private DevExpress.XtraEditors.TextEdit txtPropertyValue3;
        private DevExpress.XtraEditors.TextEdit txtPropertyValue2;
        private DevExpress.XtraEditors.TextEdit txtPropertyValue1;
        private DevExpress.XtraEditors.LabelControl lblCustomProperty6;
        private DevExpress.XtraEditors.LabelControl lblCustomProperty5;
        private DevExpress.XtraEditors.LabelControl lblCustomProperty4;
        private DevExpress.XtraEditors.LabelControl lblCustomProperty3;
        private DevExpress.XtraEditors.LabelControl lblCustomProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn gridItemCallHistoryID;
        private DevExpress.XtraEditors.LabelControl lblCustomProperty1;
        private DevExpress.XtraEditors.TextEdit txtDistrict;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btnNo1;
        private DevExpress.XtraEditors.SimpleButton btnNo2;
        private DevExpress.XtraEditors.SimpleButton btnNo3;
        private DevExpress.XtraEditors.SimpleButton btnNo4;
        private DevExpress.XtraEditors.SimpleButton btnNo5;
        private DevExpress.XtraEditors.SimpleButton btnNo6;
        private DevExpress.XtraEditors.SimpleButton btnNo7;
        private DevExpress.XtraEditors.SimpleButton btnNo8;
        private DevExpress.XtraEditors.SimpleButton btnNo9;
        private DevExpress.XtraEditors.SimpleButton btnNoXing;
        private DevExpress.XtraEditors.SimpleButton btnNo0;
        private DevExpress.XtraEditors.SimpleButton btnNoJing;
    }
}
