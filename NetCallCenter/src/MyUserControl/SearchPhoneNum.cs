/*
 * Searches members from a text box and lets the user pick a phone number from the results. Each
 * request value, including the trimmed search text and the current company, operator and store, is
 * encrypted with the key in GlobalParams and sent to the member web service asynchronously. The
 * completion handler binds the returned rows to the grid. Double-clicking a mobile or landline
 * cell stores its text in SelectedPhoneNum for the host to read.
 */
using System;
namespace NetCallCenter.MyUserControl
{
	public partial class SearchPhoneNum : global::System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Subscribers are attached straight to the grid view's RowCellClick, so they get single
		/// clicks too and must check Clicks themselves.
		/// </summary>
		public event global::DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler GridCellDoubleClick
		{
			add
			{
				this.gridViewMemberInfo.RowCellClick += value;
			}
			remove
			{
				this.gridViewMemberInfo.RowCellClick -= value;
			}
		}
		private string m_strSelectedPhoneNum = string.Empty;
		public string SelectedPhoneNum
		{
			get
			{
				return this.m_strSelectedPhoneNum;
			}
			set
			{
				this.m_strSelectedPhoneNum = value;
			}
		}
		public SearchPhoneNum()
		{
			this.InitializeComponent();
		}
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Whitespace-only text passes this check and is sent as an empty string after Trim.
			if (string.IsNullOrEmpty(this.txtSearchValue.Text))
			{
				this.lblMsg.Text = "请输入电话号码/客户编号/客户姓名。";
			}
			else
			{
				this.lblMsg.Text = "";
				string strAppKey = NetCallCenter.Common.Utils.StringUtil.EncryptString(NetCallCenter.Common.GlobalParams.s_strAppKey, NetCallCenter.Common.GlobalParams.s_strDesKey);
				string strCompanyNo = NetCallCenter.Common.Utils.StringUtil.EncryptString(NetCallCenter.Common.GlobalParams.s_strCurrentCompanyNo, NetCallCenter.Common.GlobalParams.s_strDesKey);
				string strOperatorNo = NetCallCenter.Common.Utils.StringUtil.EncryptString(NetCallCenter.Common.GlobalParams.s_strCurrentOperatorNo, NetCallCenter.Common.GlobalParams.s_strDesKey);
				string strOperatorPassword = NetCallCenter.Common.Utils.StringUtil.EncryptString(NetCallCenter.Common.GlobalParams.s_strCurrentOperatorPassword, NetCallCenter.Common.GlobalParams.s_strDesKey);
				string strSearchValue = NetCallCenter.Common.Utils.StringUtil.EncryptString(this.txtSearchValue.Text.Trim(), NetCallCenter.Common.GlobalParams.s_strDesKey);
				string strStoreId = NetCallCenter.Common.Utils.StringUtil.EncryptString(NetCallCenter.Common.GlobalParams.CurrentOperator.Store_ID.ToString(), NetCallCenter.Common.GlobalParams.s_strDesKey);
				string strDesKey = NetCallCenter.Common.GlobalParams.s_strDesKey;
				// Each search creates its own service instance, so this completion handler is
				// bound only to this request.
				NetCallCenter.MemberService.MemberService memberService = new NetCallCenter.MemberService.MemberService();
				memberService.GetMemberInfoByNoAsync(strAppKey, strCompanyNo, strOperatorNo, strOperatorPassword, strSearchValue, strStoreId, strDesKey);
				memberService.GetMemberInfoByNoCompleted += new NetCallCenter.MemberService.GetMemberInfoByNoCompletedEventHandler(this.WebMemberService_GetMemberInfoByNoCompleted);
			}
		}
		private void WebMemberService_GetMemberInfoByNoCompleted(object sender, NetCallCenter.MemberService.GetMemberInfoByNoCompletedEventArgs e)
		{
			// On failure the grid keeps its previous rows and only the message changes.
			if (e.Error != null)
			{
				this.lblMsg.Text = "查询失败，请确认网络是否连接正常。";
				return;
			}
			this.gridControlMemberInfo.DataSource = e.Result;
		}
		private void toolTipGridView_GetActiveObjectInfo(object sender, global::DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
		}
		private void gridViewMemberInfo_RowCellClick(object sender, global::DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			// A double click on any other column, such as Member_No, leaves SelectedPhoneNum
			// unchanged.
			if (e.Clicks == 2 && (e.Column.FieldName == "Mobile_No" || e.Column.FieldName == "Tel"))
			{
				this.m_strSelectedPhoneNum = e.CellValue.ToString();
			}
		}
		private void txtSearchValue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Return reuses the button handler, so the empty-text check applies here too.
				this.btnSearch_Click(sender, e);
			}
		}
		private void txtSearchValue_Enter(object sender, System.EventArgs e)
		{
			// Focusing the box clears any earlier error message.
			this.lblMsg.Text = "";
		}
	}
}
