namespace NetCallCenter
{
    partial class F05SysSettings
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
            this.chkAutoRecord = new System.Windows.Forms.CheckBox();
            this.lblRecordPath = new DevExpress.XtraEditors.LabelControl();
            this.txtRecordPath = new DevExpress.XtraEditors.TextEdit();
            this.chkSaveToNet = new System.Windows.Forms.CheckBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAutoRecord
            // 
            this.chkAutoRecord.AutoSize = true;
            this.chkAutoRecord.Location = new System.Drawing.Point(20, 20);
            this.chkAutoRecord.Name = "chkAutoRecord";
            this.chkAutoRecord.TabIndex = 0;
            this.chkAutoRecord.Text = "通话时自动录音";
            // 
            // lblRecordPath
            // 
            this.lblRecordPath.Location = new System.Drawing.Point(20, 56);
            this.lblRecordPath.Name = "lblRecordPath";
            this.lblRecordPath.Size = new System.Drawing.Size(84, 14);
            this.lblRecordPath.TabIndex = 1;
            this.lblRecordPath.Text = "录音保存路径：";
            // 
            // txtRecordPath
            // 
            this.txtRecordPath.Location = new System.Drawing.Point(110, 53);
            this.txtRecordPath.Name = "txtRecordPath";
            this.txtRecordPath.Properties.MaxLength = 250;
            this.txtRecordPath.Size = new System.Drawing.Size(220, 21);
            this.txtRecordPath.TabIndex = 2;
            // 
            // chkSaveToNet
            // 
            this.chkSaveToNet.AutoSize = true;
            this.chkSaveToNet.Location = new System.Drawing.Point(20, 88);
            this.chkSaveToNet.Name = "chkSaveToNet";
            this.chkSaveToNet.TabIndex = 3;
            this.chkSaveToNet.Text = "录音保存到网络";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 124);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F05SysSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 165);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkSaveToNet);
            this.Controls.Add(this.txtRecordPath);
            this.Controls.Add(this.lblRecordPath);
            this.Controls.Add(this.chkAutoRecord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "F05SysSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "录音设置";
            this.Load += new System.EventHandler(this.F05SysSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkAutoRecord;
        private DevExpress.XtraEditors.LabelControl lblRecordPath;
        private DevExpress.XtraEditors.TextEdit txtRecordPath;
        private System.Windows.Forms.CheckBox chkSaveToNet;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
