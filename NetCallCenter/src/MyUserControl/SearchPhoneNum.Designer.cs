namespace NetCallCenter.MyUserControl
{
	partial class SearchPhoneNum
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private global::DevExpress.XtraEditors.TextEdit txtSearchValue;
		private global::DevExpress.XtraEditors.SimpleButton btnSearch;
		private global::DevExpress.XtraEditors.LabelControl lblSearchTitle;
		private global::DevExpress.XtraGrid.GridControl gridControlMemberInfo;
		private global::DevExpress.XtraGrid.Views.Grid.GridView gridViewMemberInfo;
		private global::DevExpress.XtraGrid.Columns.GridColumn gridColMemberNo;
		private global::DevExpress.XtraGrid.Columns.GridColumn gridColMemberName;
		private global::DevExpress.XtraGrid.Columns.GridColumn gridColMobileNo;
		private global::DevExpress.XtraGrid.Columns.GridColumn gridColTel;
		private global::DevExpress.Utils.ToolTipController toolTipGridView;
		private global::DevExpress.XtraEditors.PanelControl pnlSearchCondition;
		private global::DevExpress.XtraEditors.PanelControl pnlSearchResult;
		private global::DevExpress.XtraEditors.LabelControl lblMsg;
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtSearchValue = new global::DevExpress.XtraEditors.TextEdit();
			this.btnSearch = new global::DevExpress.XtraEditors.SimpleButton();
			this.lblSearchTitle = new global::DevExpress.XtraEditors.LabelControl();
			this.gridControlMemberInfo = new global::DevExpress.XtraGrid.GridControl();
			this.gridViewMemberInfo = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColMemberNo = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColMemberName = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColMobileNo = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColTel = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTipGridView = new global::DevExpress.Utils.ToolTipController(this.components);
			this.pnlSearchCondition = new global::DevExpress.XtraEditors.PanelControl();
			this.lblMsg = new global::DevExpress.XtraEditors.LabelControl();
			this.pnlSearchResult = new global::DevExpress.XtraEditors.PanelControl();
			((global::System.ComponentModel.ISupportInitialize)this.txtSearchValue.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridControlMemberInfo).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridViewMemberInfo).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pnlSearchCondition).BeginInit();
			this.pnlSearchCondition.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pnlSearchResult).BeginInit();
			this.pnlSearchResult.SuspendLayout();
			base.SuspendLayout();
			// 
			// txtSearchValue
			// 
			this.txtSearchValue.Location = new System.Drawing.Point(169, 15);
			this.txtSearchValue.Name = "txtSearchValue";
			this.txtSearchValue.Size = new System.Drawing.Size(145, 21);
			this.txtSearchValue.TabIndex = 0;
			this.txtSearchValue.ToolTip = "支持模糊查询\r\n输入客户电话号码(手机号、座机号)、客户编号，\r\n按回车即可查询结果。";
			this.txtSearchValue.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Information;
			this.txtSearchValue.ToolTipTitle = "小提示:";
			this.txtSearchValue.Enter += new System.EventHandler(this.txtSearchValue_Enter);
			this.txtSearchValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchValue_KeyUp);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(320, 11);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(60, 25);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.Text = "查 询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lblSearchTitle
			// 
			this.lblSearchTitle.Location = new System.Drawing.Point(5, 18);
			this.lblSearchTitle.Name = "lblSearchTitle";
			this.lblSearchTitle.Size = new System.Drawing.Size(158, 14);
			this.lblSearchTitle.TabIndex = 2;
			this.lblSearchTitle.Text = "电话号码/固定电话/客户编号:";
			// 
			// gridControlMemberInfo
			// 
			this.gridControlMemberInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.gridControlMemberInfo.Location = new System.Drawing.Point(0, 0);
			this.gridControlMemberInfo.MainView = this.gridViewMemberInfo;
			this.gridControlMemberInfo.Margin = new global::System.Windows.Forms.Padding(3, 15, 3, 3);
			this.gridControlMemberInfo.Name = "gridControlMemberInfo";
			this.gridControlMemberInfo.Size = new System.Drawing.Size(516, 255);
			this.gridControlMemberInfo.TabIndex = 3;
			this.gridControlMemberInfo.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridViewMemberInfo
			});
			// 
			// gridViewMemberInfo
			// 
			this.gridViewMemberInfo.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.gridColMemberNo,
				this.gridColMemberName,
				this.gridColMobileNo,
				this.gridColTel
			});
			this.gridViewMemberInfo.GridControl = this.gridControlMemberInfo;
			this.gridViewMemberInfo.Name = "gridViewMemberInfo";
			this.gridViewMemberInfo.OptionsView.ShowGroupPanel = false;
			this.gridViewMemberInfo.OptionsView.ShowIndicator = false;
			this.gridViewMemberInfo.RowCellClick += new global::DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewMemberInfo_RowCellClick);
			// 
			// gridColMemberNo
			// 
			this.gridColMemberNo.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColMemberNo.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.gridColMemberNo.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
			this.gridColMemberNo.Caption = "客户编号";
			this.gridColMemberNo.FieldName = "Member_No";
			this.gridColMemberNo.Name = "gridColMemberNo";
			this.gridColMemberNo.OptionsColumn.AllowEdit = false;
			this.gridColMemberNo.OptionsColumn.AllowMove = false;
			this.gridColMemberNo.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
			this.gridColMemberNo.OptionsFilter.AllowAutoFilter = false;
			this.gridColMemberNo.OptionsFilter.AllowFilter = false;
			this.gridColMemberNo.Visible = true;
			this.gridColMemberNo.VisibleIndex = 0;
			this.gridColMemberNo.Width = 90;
			// 
			// gridColMemberName
			// 
			this.gridColMemberName.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColMemberName.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.gridColMemberName.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
			this.gridColMemberName.Caption = "客户姓名";
			this.gridColMemberName.FieldName = "Member_Name";
			this.gridColMemberName.Name = "gridColMemberName";
			this.gridColMemberName.OptionsColumn.AllowEdit = false;
			this.gridColMemberName.OptionsColumn.AllowMove = false;
			this.gridColMemberName.OptionsColumn.AllowSize = false;
			this.gridColMemberName.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
			this.gridColMemberName.OptionsFilter.AllowAutoFilter = false;
			this.gridColMemberName.OptionsFilter.AllowFilter = false;
			this.gridColMemberName.Visible = true;
			this.gridColMemberName.VisibleIndex = 1;
			// 
			// gridColMobileNo
			// 
			this.gridColMobileNo.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColMobileNo.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.gridColMobileNo.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
			this.gridColMobileNo.Caption = "手机号";
			this.gridColMobileNo.FieldName = "Mobile_No";
			this.gridColMobileNo.Name = "gridColMobileNo";
			this.gridColMobileNo.OptionsColumn.AllowEdit = false;
			this.gridColMobileNo.OptionsColumn.AllowMove = false;
			this.gridColMobileNo.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
			this.gridColMobileNo.OptionsFilter.AllowAutoFilter = false;
			this.gridColMobileNo.OptionsFilter.AllowFilter = false;
			this.gridColMobileNo.Visible = true;
			this.gridColMobileNo.VisibleIndex = 2;
			this.gridColMobileNo.Width = 105;
			// 
			// gridColTel
			// 
			this.gridColTel.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColTel.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.gridColTel.AppearanceHeader.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
			this.gridColTel.Caption = "固定电话";
			this.gridColTel.FieldName = "Tel";
			this.gridColTel.Name = "gridColTel";
			this.gridColTel.OptionsColumn.AllowEdit = false;
			this.gridColTel.OptionsColumn.AllowMove = false;
			this.gridColTel.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
			this.gridColTel.OptionsFilter.AllowAutoFilter = false;
			this.gridColTel.OptionsFilter.AllowFilter = false;
			this.gridColTel.Visible = true;
			this.gridColTel.VisibleIndex = 3;
			this.gridColTel.Width = 112;
			// 
			// toolTipGridView
			// 
			this.toolTipGridView.GetActiveObjectInfo += new global::DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipGridView_GetActiveObjectInfo);
			// 
			// pnlSearchCondition
			// 
			this.pnlSearchCondition.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSearchCondition.Controls.Add(this.lblMsg);
			this.pnlSearchCondition.Controls.Add(this.lblSearchTitle);
			this.pnlSearchCondition.Controls.Add(this.txtSearchValue);
			this.pnlSearchCondition.Controls.Add(this.btnSearch);
			this.pnlSearchCondition.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnlSearchCondition.Location = new System.Drawing.Point(0, 0);
			this.pnlSearchCondition.Name = "pnlSearchCondition";
			this.pnlSearchCondition.Size = new System.Drawing.Size(516, 52);
			this.pnlSearchCondition.TabIndex = 4;
			// 
			// lblMsg
			// 
			this.lblMsg.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblMsg.Location = new System.Drawing.Point(169, 37);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(0, 14);
			this.lblMsg.TabIndex = 3;
			// 
			// pnlSearchResult
			// 
			this.pnlSearchResult.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSearchResult.Controls.Add(this.gridControlMemberInfo);
			this.pnlSearchResult.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pnlSearchResult.Location = new System.Drawing.Point(0, 52);
			this.pnlSearchResult.Name = "pnlSearchResult";
			this.pnlSearchResult.Size = new System.Drawing.Size(516, 255);
			this.pnlSearchResult.TabIndex = 5;
			// 
			// SearchPhoneNum
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.pnlSearchResult);
			base.Controls.Add(this.pnlSearchCondition);
			base.Name = "SearchPhoneNum";
			base.Size = new System.Drawing.Size(516, 307);
			((global::System.ComponentModel.ISupportInitialize)this.txtSearchValue.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridControlMemberInfo).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridViewMemberInfo).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pnlSearchCondition).EndInit();
			this.pnlSearchCondition.ResumeLayout(false);
			this.pnlSearchCondition.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pnlSearchResult).EndInit();
			this.pnlSearchResult.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		#endregion
	}
}
