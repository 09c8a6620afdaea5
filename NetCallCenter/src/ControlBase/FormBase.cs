/*
 * Serves as the base form, derived from DevExpress XtraForm, with message-box helpers that use
 * fixed Chinese captions and icons.
 */
using System.Windows.Forms;

namespace NetCallCenter.ControlBase
{
    /// <summary>
    /// 所有窗体的基类
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 警告提示框
        /// </summary>
        public void ShowWarnMsgBox(string strMsg)
        {
            MessageBox.Show(strMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 信息提示框
        /// </summary>
        public void ShowInfoMsgBox(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 是/否 选择提示框
        /// </summary>
        public DialogResult ShowInfoMsgBox2Btn(string strMsg)
        {
            // Returns DialogResult.Yes or DialogResult.No, which callers compare against to
            // decide.
            return MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
