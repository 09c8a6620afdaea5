namespace NetCallCenter
{
    partial class F01Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.lblTelephonist = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyNo = new DevExpress.XtraEditors.TextEdit();
            this.bgWorkerGetWebSysInfo = new System.ComponentModel.BackgroundWorker();
            this.lblUserHelp = new DevExpress.XtraEditors.LabelControl();
            this.lblReg = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLogin.Location = new System.Drawing.Point(322, 196);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(109, 30);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登 录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblTelephonist
            // 
            this.lblTelephonist.Location = new System.Drawing.Point(280, 145);
            this.lblTelephonist.Name = "lblTelephonist";
            this.lblTelephonist.Size = new System.Drawing.Size(36, 14);
            this.lblTelephonist.TabIndex = 2;
            this.lblTelephonist.Text = "操作员";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(292, 172);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(24, 14);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(322, 169);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(124, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // txtOperator
            // 
            this.txtOperator.EditValue = "";
            this.txtOperator.Location = new System.Drawing.Point(322, 142);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(124, 21);
            this.txtOperator.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(268, 116);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "公司编号";
            // 
            // txtCompanyNo
            // 
            this.txtCompanyNo.EditValue = "";
            this.txtCompanyNo.Location = new System.Drawing.Point(322, 113);
            this.txtCompanyNo.Name = "txtCompanyNo";
            this.txtCompanyNo.Size = new System.Drawing.Size(124, 21);
            this.txtCompanyNo.TabIndex = 0;
            // 
            // bgWorkerGetWebSysInfo
            // 
            this.bgWorkerGetWebSysInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGetWebSysInfo_DoWork);
            this.bgWorkerGetWebSysInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerGetWebSysInfo_RunWorkerCompleted);
            // 
            // lblUserHelp
            // 
            this.lblUserHelp.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblUserHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUserHelp.Location = new System.Drawing.Point(322, 235);
            this.lblUserHelp.Margin = new System.Windows.Forms.Padding(6);
            this.lblUserHelp.Name = "lblUserHelp";
            this.lblUserHelp.Size = new System.Drawing.Size(48, 14);
            this.lblUserHelp.TabIndex = 4;
            this.lblUserHelp.Text = "使用帮助";
            this.lblUserHelp.Click += new System.EventHandler(this.lblUserHelp_Click);
            // 
            // lblReg
            // 
            this.lblReg.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReg.Location = new System.Drawing.Point(383, 235);
            this.lblReg.Margin = new System.Windows.Forms.Padding(6);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(48, 14);
            this.lblReg.TabIndex = 4;
            this.lblReg.Text = "免费注册";
            this.lblReg.Click += new System.EventHandler(this.lblReg_Click);
            // 
            // F01Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::NetCallCenter.Properties.Resources.bg_callcenter;
            this.ClientSize = new System.Drawing.Size(499, 299);
            this.Controls.Add(this.lblReg);
            this.Controls.Add(this.lblUserHelp);
            this.Controls.Add(this.txtCompanyNo);
            this.Controls.Add(this.txtOperator);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblTelephonist);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Office 2007 Black";
            this.MaximizeBox = false;
            this.Name = "F01Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录云阶梯呼叫中心";
            this.Load += new System.EventHandler(this.F01Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.LabelControl lblTelephonist;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCompanyNo;
        private System.ComponentModel.BackgroundWorker bgWorkerGetWebSysInfo;
        private DevExpress.XtraEditors.LabelControl lblUserHelp;
        private DevExpress.XtraEditors.LabelControl lblReg;
    }
}
