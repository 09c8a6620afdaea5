// Stand-in for DevExpress.XtraGrid (stubs/DevExpress): small replacement built on plain Windows Forms
// controls, only the members this project uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource (a DataTable) in a read-only DataGridView run in virtual mode: one column
    /// per visible GridColumn of MainView, each cell's text from MainView.GetRowCellDisplayText.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private BaseView m_MainView;
        private object m_DataSource;

        public GridControl()
        {
            // This stub makes the grid always read-only with unsortable columns (see SortMode
            // below), whatever OptionsColumn.AllowEdit and AllowSort say. In DevExpress, cells are
            // editable and header clicks sort by default.
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, MultiSelect = false, BackgroundColor = SystemColors.Window,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            Grid.CellValueNeeded += (s, e) => e.Value = View?.GetRowCellDisplayText(e.RowIndex, ColumnAt(e.ColumnIndex));
            Grid.CellMouseClick += (s, e) => RaiseRowCellClick(e, 1);
            Grid.CellMouseDoubleClick += (s, e) => RaiseRowCellClick(e, 2);
            Grid.MouseMove += (s, e) => ToolTipController?.ShowFor(this, Grid, ToControl(e.Location));
            Grid.MouseLeave += (s, e) => ToolTipController?.Hide(Grid);
            Controls.Add(Grid);
        }

        public BaseView MainView
        {
            get => m_MainView;
            set { m_MainView = value; if (value != null) value.GridControl = this; Rebuild(); }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public ToolTipController ToolTipController { get; set; }

        /// <summary>A DataTable (or DataView); null clears the grid. Later changes to the table show.</summary>
        public object DataSource
        {
            get => m_DataSource;
            set
            {
                if (Rows != null) Rows.ListChanged -= OnRowsChanged;
                m_DataSource = value;
                Rows = (value as DataTable)?.DefaultView ?? value as DataView;
                if (Rows != null) Rows.ListChanged += OnRowsChanged;
                Rebuild();
            }
        }

        internal DataView Rows { get; private set; }
        internal DataGridView Grid { get; }
        private GridView View => m_MainView as GridView;

        /// <summary>
        /// The point is ignored and MainView is always returned in this stub. DevExpress returns
        /// the view found under the point.
        /// </summary>
        public BaseView GetViewAt(Point point) => m_MainView;

        public override void Refresh() { OnRowsChanged(this, null); base.Refresh(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Rebuild();

        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }

        /// <summary>Makes the DataGridView's columns and row count match the view and the data.</summary>
        internal void Rebuild()
        {
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            if (View == null) return;
            Grid.RowHeadersVisible = View.OptionsView.ShowIndicator;
            Grid.BorderStyle = View.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            Grid.AutoSizeColumnsMode = View.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                var gridColumn = new DataGridViewTextBoxColumn
                {
                    HeaderText = column.Caption, Name = column.Name, Tag = column, Width = column.Width, FillWeight = column.Width,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False,
                };
                if (column.AppearanceHeader.Options.UseTextOptions && column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                    gridColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid.Columns.Add(gridColumn);
            }
            OnRowsChanged(this, null);
        }

        private void OnRowsChanged(object sender, ListChangedEventArgs e)
        {
            int count = Rows == null || Grid.Columns.Count == 0 ? 0 : Rows.Count;
            if (count == 0) Grid.Rows.Clear();
            else Grid.RowCount = count;
            Grid.Invalidate();
        }

        internal GridColumn ColumnAt(int index) => index >= 0 && index < Grid.Columns.Count ? (GridColumn)Grid.Columns[index].Tag : null;

        private void RaiseRowCellClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (View == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            Rectangle cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Point at = ToControl(new Point(cell.X + e.X, cell.Y + e.Y));
            View.RaiseRowCellClick(new RowCellClickEventArgs(e.Button, clicks, at, e.RowIndex, column, View.GetRowCellValue(e.RowIndex, column)));
        }

        private Point ToControl(Point p) => new Point(p.X + Grid.Left, p.Y + Grid.Top);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public string GetTextCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// AllowMove is only stored in this stub. Columns cannot be dragged here, because
        /// DataGridView.AllowUserToOrderColumns keeps its default of false. DevExpress lets users
        /// drag column headers when AllowMove is true.
        /// </summary>
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// Both flags are only stored in this stub, which has no filtering. DevExpress uses them to
        /// show the column's filter button and its auto-filter row cell.
        /// </summary>
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always }

    public class BaseView : Component
    {
        /// <summary>The grid that shows this view.</summary>
        public GridControl GridControl { get; set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>What a grid cell's tooltip is about.</summary>
    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, string cellName) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView, ISupportInitialize
    {
        public string Name { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public BorderStyles BorderStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        /// <summary>Rows of the bound table; row handles are 0..RowCount-1.</summary>
        public int RowCount => GridControl?.Rows?.Count ?? 0;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellClickEventHandler RowCellClick;

        /// <summary>The cell's value from the bound table; null when the row or field is missing, or DBNull.</summary>
        internal object GetRowCellValue(int rowHandle, GridColumn column)
        {
            DataView rows = GridControl?.Rows;
            if (rows == null || column == null || rowHandle < 0 || rowHandle >= rows.Count || !rows.Table.Columns.Contains(column.FieldName)) return null;
            object value = rows[rowHandle][column.FieldName];
            return value is DBNull ? null : value;
        }

        /// <summary>The text the grid shows in a cell (any column, shown or not): DisplayFormat, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetRowCellValue(rowHandle, column);
            FormatInfo format = column.DisplayFormat;
            string text = format.FormatType != FormatType.None && format.FormatString.Length > 0 && value is IFormattable
                ? ((IFormattable)value).ToString(format.FormatString, CultureInfo.CurrentCulture)
                : Convert.ToString(value, CultureInfo.CurrentCulture);
            var e = new CustomColumnDisplayTextEventArgs(column, value, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText ?? string.Empty;
        }

        /// <summary>What is at a point of the GridControl (in its coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView grid = GridControl?.Grid;
            if (grid == null) return new GridHitInfo(GridHitTest.None, -1, null);
            DataGridView.HitTestInfo hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            GridColumn column = GridControl.ColumnAt(hit.ColumnIndex);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: return new GridHitInfo(GridHitTest.RowCell, hit.RowIndex, column);
                case DataGridViewHitTestType.ColumnHeader: return new GridHitInfo(GridHitTest.Column, -1, column);
                case DataGridViewHitTestType.RowHeader: return new GridHitInfo(GridHitTest.Row, hit.RowIndex, null);
                default: return new GridHitInfo(GridHitTest.None, -1, null);
            }
        }

        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => GridControl?.Rebuild();
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Only stored in this stub, which never draws a group panel. In DevExpress the default
        /// true shows the group panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        internal RowCellClickEventArgs(MouseButtons button, int clicks, Point at, int rowHandle, GridColumn column, object cellValue)
            : base(button, clicks, at.X, at.Y, 0) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, Column, GroupPanel }

    public class GridHitInfo
    {
        internal GridHitInfo(GridHitTest hitTest, int rowHandle, GridColumn column) { HitTest = hitTest; RowHandle = rowHandle; Column = column; }
        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }
}
