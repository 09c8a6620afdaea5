namespace NetCallCenter
{
    partial class F04CallIn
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
            this.lblPhoneNumTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPhoneNum = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberInfo = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblPhoneNumTitle
            // 
            this.lblPhoneNumTitle.Location = new System.Drawing.Point(20, 26);
            this.lblPhoneNumTitle.Name = "lblPhoneNumTitle";
            this.lblPhoneNumTitle.Size = new System.Drawing.Size(60, 14);
            this.lblPhoneNumTitle.TabIndex = 0;
            this.lblPhoneNumTitle.Text = "来电号码：";
            // 
            // lblPhoneNum
            // 
            this.lblPhoneNum.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblPhoneNum.Appearance.Options.UseFont = true;
            this.lblPhoneNum.Location = new System.Drawing.Point(86, 18);
            this.lblPhoneNum.Name = "lblPhoneNum";
            this.lblPhoneNum.Size = new System.Drawing.Size(0, 25);
            this.lblPhoneNum.TabIndex = 1;
            // 
            // lblMemberInfo
            // 
            this.lblMemberInfo.Location = new System.Drawing.Point(20, 60);
            this.lblMemberInfo.Name = "lblMemberInfo";
            this.lblMemberInfo.Size = new System.Drawing.Size(0, 14);
            this.lblMemberInfo.TabIndex = 2;
            // 
            // F04CallIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 200);
            this.Controls.Add(this.lblMemberInfo);
            this.Controls.Add(this.lblPhoneNum);
            this.Controls.Add(this.lblPhoneNumTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "F04CallIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "来电弹屏";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPhoneNumTitle;
        private DevExpress.XtraEditors.LabelControl lblPhoneNum;
        private DevExpress.XtraEditors.LabelControl lblMemberInfo;
    }
}
