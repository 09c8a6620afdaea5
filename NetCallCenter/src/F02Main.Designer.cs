namespace NetCallCenter
{
    partial class F02Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F02Main));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCallHistoryManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMember = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemberManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnCallPhone = new DevExpress.XtraEditors.SimpleButton();
            this.axFR601 = new AxFR60Lib.AxFR60();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSysState = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.axFR601)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "云阶梯呼叫中心";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.Image = global::NetCallCenter.Properties.Resources.callcenter_help;
            this.btnHelp.Location = new System.Drawing.Point(28, 252);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(138, 42);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "使用帮助";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnSettings.Appearance.Options.UseFont = true;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Image = global::NetCallCenter.Properties.Resources.callcenter_setting;
            this.btnSettings.Location = new System.Drawing.Point(28, 204);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(138, 42);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "录音设置";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnCallHistoryManage
            // 
            this.btnCallHistoryManage.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnCallHistoryManage.Appearance.Options.UseFont = true;
            this.btnCallHistoryManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallHistoryManage.Image = global::NetCallCenter.Properties.Resources.callcenter_history;
            this.btnCallHistoryManage.Location = new System.Drawing.Point(28, 60);
            this.btnCallHistoryManage.Name = "btnCallHistoryManage";
            this.btnCallHistoryManage.Size = new System.Drawing.Size(138, 42);
            this.btnCallHistoryManage.TabIndex = 1;
            this.btnCallHistoryManage.Text = "呼叫记录";
            this.btnCallHistoryManage.Click += new System.EventHandler(this.btnCallHistoryManage_Click);
            // 
            // btnAddMember
            // 
            this.btnAddMember.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnAddMember.Appearance.Options.UseFont = true;
            this.btnAddMember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddMember.Image = global::NetCallCenter.Properties.Resources.callcenter_addMember;
            this.btnAddMember.Location = new System.Drawing.Point(28, 108);
            this.btnAddMember.Name = "btnAddMember";
            this.btnAddMember.Size = new System.Drawing.Size(138, 42);
            this.btnAddMember.TabIndex = 2;
            this.btnAddMember.Text = "新建客户";
            this.btnAddMember.Click += new System.EventHandler(this.btnAddMember_Click);
            // 
            // btnMemberManage
            // 
            this.btnMemberManage.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnMemberManage.Appearance.Options.UseFont = true;
            this.btnMemberManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMemberManage.Image = global::NetCallCenter.Properties.Resources.callcenter_membermanager;
            this.btnMemberManage.Location = new System.Drawing.Point(28, 156);
            this.btnMemberManage.Name = "btnMemberManage";
            this.btnMemberManage.Size = new System.Drawing.Size(138, 42);
            this.btnMemberManage.TabIndex = 3;
            this.btnMemberManage.Text = "客户管理";
            this.btnMemberManage.Click += new System.EventHandler(this.btnMemberManage_Click);
            // 
            // btnCallPhone
            // 
            this.btnCallPhone.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnCallPhone.Appearance.Options.UseFont = true;
            this.btnCallPhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallPhone.Image = global::NetCallCenter.Properties.Resources.callcenter_callphone;
            this.btnCallPhone.Location = new System.Drawing.Point(28, 12);
            this.btnCallPhone.Name = "btnCallPhone";
            this.btnCallPhone.Size = new System.Drawing.Size(138, 42);
            this.btnCallPhone.TabIndex = 0;
            this.btnCallPhone.Text = "电话呼叫";
            this.btnCallPhone.Click += new System.EventHandler(this.btnCallPhone_Click);
            // 
            // axFR601
            // 
            this.axFR601.Enabled = true;
            this.axFR601.Location = new System.Drawing.Point(7, 279);
            this.axFR601.Name = "axFR601";
            this.axFR601.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFR601.OcxState")));
            this.axFR601.Size = new System.Drawing.Size(15, 15);
            this.axFR601.TabIndex = 22;
            this.axFR601.Visible = false;
            this.axFR601.OnPhoneIncoming += new AxFR60Lib._DFR60Events_OnPhoneIncomingEventHandler(this.axFR601_OnPhoneIncoming);
            this.axFR601.OnPhoneKeyPress += new AxFR60Lib._DFR60Events_OnPhoneKeyPressEventHandler(this.axFR601_OnPhoneKeyPress);
            this.axFR601.OnPhoneSignaling += new AxFR60Lib._DFR60Events_OnPhoneSignalingEventHandler(this.axFR601_OnPhoneSignaling);
            this.axFR601.OnPhoneState += new AxFR60Lib._DFR60Events_OnPhoneStateEventHandler(this.axFR601_OnPhoneState);
            this.axFR601.OnPhoneRing += new AxFR60Lib._DFR60Events_OnPhoneRingEventHandler(this.axFR601_OnPhoneRing);
            this.axFR601.OnDeviceDetect += new AxFR60Lib._DFR60Events_OnDeviceDetectEventHandler(this.axFR601_OnDeviceDetect);
            this.axFR601.OnPhoneError += new AxFR60Lib._DFR60Events_OnPhoneErrorEventHandler(this.axFR601_OnPhoneError);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 302);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "系统当前状态：";
            // 
            // lblSysState
            // 
            this.lblSysState.Location = new System.Drawing.Point(28, 322);
            this.lblSysState.Name = "lblSysState";
            this.lblSysState.Size = new System.Drawing.Size(24, 14);
            this.lblSysState.TabIndex = 23;
            this.lblSysState.Text = "状态";
            // 
            // F02Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::NetCallCenter.Properties.Resources.bg_MainForm2;
            this.ClientSize = new System.Drawing.Size(193, 377);
            this.Controls.Add(this.lblSysState);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnCallHistoryManage);
            this.Controls.Add(this.btnAddMember);
            this.Controls.Add(this.btnMemberManage);
            this.Controls.Add(this.btnCallPhone);
            this.Controls.Add(this.axFR601);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "F02Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "呼叫中心";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F02Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F02Main_FormClosed);
            this.Load += new System.EventHandler(this.F02Main_Load);
            this.SizeChanged += new System.EventHandler(this.F02Main_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.axFR601)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCallPhone;
        private DevExpress.XtraEditors.SimpleButton btnMemberManage;
        private DevExpress.XtraEditors.SimpleButton btnCallHistoryManage;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        private AxFR60Lib.AxFR60 axFR601;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private DevExpress.XtraEditors.SimpleButton btnAddMember;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSysState;
    }
}
