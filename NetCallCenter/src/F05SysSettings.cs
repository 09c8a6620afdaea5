/*
 * Edits the recording settings held in GlobalParams.s_ConfigInfo. Load copies them into the
 * controls, and Save copies them back and writes ConfigInfo.xml through ConfigInfoUtil.
 */
using System;
using NetCallCenter.ControlBase;
using NetCallCenter.Common;
using NetCallCenter.Common.Utils;

namespace NetCallCenter
{
    /// <summary>
    /// 录音设置
    /// </summary>
    public partial class F05SysSettings : FormBase
    {
        public F05SysSettings()
        {
            InitializeComponent();
        }

        private void F05SysSettings_Load(object sender, EventArgs e)
        {
            // Only "Y" means on; any other value, including null, unchecks the box.
            chkAutoRecord.Checked = GlobalParams.s_ConfigInfo.IsAutoRecord == "Y";
            txtRecordPath.Text = GlobalParams.s_ConfigInfo.RecordLoaclSavePath;
            chkSaveToNet.Checked = GlobalParams.s_ConfigInfo.RecordIsSaveToNet == "Y";
        }

        /// <summary>
        /// 保存录音设置到设置文件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path is rejected, and focus returns to the box.
            if (string.IsNullOrEmpty(txtRecordPath.Text.Trim()))
            {
                ShowWarnMsgBox("请输入录音保存路径。");
                txtRecordPath.Focus();
                return;
            }
            // Off is stored as an empty string, not "N".
            GlobalParams.s_ConfigInfo.IsAutoRecord = chkAutoRecord.Checked ? "Y" : string.Empty;
            // A relative path is saved as typed and only made absolute on the next ReadConfigInfo.
            GlobalParams.s_ConfigInfo.RecordLoaclSavePath = txtRecordPath.Text.Trim();
            GlobalParams.s_ConfigInfo.RecordIsSaveToNet = chkSaveToNet.Checked ? "Y" : string.Empty;
            // The globals are already updated, so the running program uses the new values even if
            // this write throws.
            ConfigInfoUtil.SaveConfigInfo(GlobalParams.s_ConfigInfo);
            ShowInfoMsgBox("保存录音设置成功。");
            Close();
        }
    }
}
