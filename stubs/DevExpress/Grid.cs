// Stand-in for DevExpress.XtraGrid (grid control, grid view, columns, events), on a System.Windows.Forms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        BaseView _mainView;
        object _dataSource;
        internal readonly DataGridView Dgv = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White,
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing
        };
        public GridControl()
        {
            BindingContext = new BindingContext();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Dgv.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Controls.Add(Dgv);
        }
        public BaseView MainView { get => _mainView; set { _mainView = value; if (value != null) value.GridControl = this; } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object DataSource { get => _dataSource; set { _dataSource = value; _mainView?.Relayout(); } }
        public void BeginInit() { }
        public void EndInit() => _mainView?.Relayout();
        public override Rectangle DisplayRectangle => new Rectangle(Padding.Left, Padding.Top, Math.Max(0, ClientSize.Width - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical));
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The group panel here is only a caption painted into the top padding, unlike
            // DevExpress, where it is an area onto which columns can be dragged for grouping.
            if (!(_mainView is GridView v) || Padding.Top == 0) return;
            using (var b = new SolidBrush(Color.FromArgb(240, 240, 240))) e.Graphics.FillRectangle(b, 0, 0, Width, Padding.Top);
            TextRenderer.DrawText(e.Graphics, v.GroupPanelText, v.Appearance.GroupPanel.UsedFont ?? Font, new Rectangle(6, 0, Width - 12, Padding.Top), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; } = true;
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }
    public class OptionsColumnFilter { public bool AllowAutoFilter { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool ImmediateUpdateAutoFilter { get; set; } = true; }

    public class GridColumn
    {
        bool _visible;
        int _visibleIndex = -1, _width = 75;
        string _caption;
        internal GridView View;
        internal DataGridViewColumn DgvColumn;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get => _caption; set { _caption = value; if (DgvColumn != null) DgvColumn.HeaderText = value; } }
        public bool Visible { get => _visible; set { _visible = value; View?.Relayout(); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; _visible = value >= 0; View?.Relayout(); } }
        public int Width { get => _width; set { _width = value; if (DgvColumn != null) DgvColumn.Width = Math.Max(value, DgvColumn.MinimumWidth); } }
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        internal void SetBestWidth() { if (DgvColumn != null) _width = DgvColumn.Width; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var c in columns) { c.View = _view; Add(c); }
            _view.Relayout();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected int InitCount;
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() => InitCount++;
        public void EndInit() { InitCount--; Relayout(); }
        internal abstract void Relayout();
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsFind { public bool AllowFindPanel { get; set; } = true; }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class GridOptionsView { public bool ColumnAutoWidth { get; set; } = true; }
    public class GridViewAppearances { public AppearanceObject GroupPanel { get; } = new AppearanceObject(); }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : BaseView
    {
        DataGridView _dgv;
        DataGridViewCheckBoxColumn _check;
        readonly HashSet<DataRow> _checked = new HashSet<DataRow>();
        bool _sync;
        public GridView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// OptionsFind and the columns' OptionsFilter are never read in this stub, so Ctrl+F opens
        /// no find panel and headers offer no filter menu, unlike DevExpress.
        /// </summary>
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public string GroupPanelText { get; set; }
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        #region 行数据
        public int DataRowCount => _dgv?.Rows.Count ?? 0;
        public int FocusedRowHandle => _dgv?.CurrentCell != null ? _dgv.CurrentCell.RowIndex : DataRowCount > 0 ? 0 : int.MinValue;
        public DataRow GetDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataRowCount ? (_dgv.Rows[rowHandle].DataBoundItem as DataRowView)?.Row : null;
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            return row == null || string.IsNullOrEmpty(fieldName) || !row.Table.Columns.Contains(fieldName) ? null : row[fieldName];
        }
        /// <summary>
        /// This stub returns only rows ticked in the check-box column, and an empty array without
        /// that column. DevExpress, unlike this stub, also reports rows selected in other modes,
        /// including the focused row when multi-select is off.
        /// </summary>
        public int[] GetSelectedRows() => _dgv == null || _check == null ? new int[0] : _dgv.Rows.Cast<DataGridViewRow>().Where(IsChecked).Select(r => r.Index).ToArray();
        public void BestFitColumns()
        {
            foreach (var c in Columns.Where(c => c.DgvColumn != null)) { _dgv.AutoResizeColumn(c.DgvColumn.Index, DataGridViewAutoSizeColumnMode.AllCells); c.SetBestWidth(); }
        }
        bool IsChecked(DataGridViewRow r) => r.Cells[_check.Index].Value is bool b && b;
        #endregion

        #region 布局与绑定
        internal override void Relayout()
        {
            if (InitCount > 0 || GridControl == null) return;
            if (_dgv != GridControl.Dgv) Attach(GridControl.Dgv);
            var g = _dgv;
            g.DataSource = null;
            g.Columns.Clear();
            _check = null;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
                g.Columns.Add(_check = new DataGridViewCheckBoxColumn { Name = "CheckSelect", HeaderText = "", Width = 30, ValueType = typeof(bool) });
            foreach (var c in Columns) c.DgvColumn = null;
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList())
            {
                var d = c.ColumnEdit is RepositoryItemButtonEdit b
                    ? new DataGridViewButtonColumn { Text = b.Buttons.FirstOrDefault()?.Caption, UseColumnTextForButtonValue = true }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                // This stub makes every column read-only whatever OptionsColumn says, unlike
                // DevExpress, where cells can be edited unless AllowEdit or ReadOnly forbid it.
                d.Name = c.Name; d.DataPropertyName = c.FieldName ?? ""; d.HeaderText = c.Caption; d.ReadOnly = true; d.Tag = c;
                d.MinimumWidth = Math.Max(2, c.MinWidth); d.Width = Math.Max(c.Width, d.MinimumWidth);
                Style(d.DefaultCellStyle, c.AppearanceCell);
                Style(d.HeaderCell.Style, c.AppearanceHeader);
                c.DgvColumn = d;
                g.Columns.Add(d);
            }
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.RowHeadersWidth = IndicatorWidth > 0 ? IndicatorWidth : 40;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = ColumnPanelRowHeight; }
            GridControl.Padding = new Padding(0, string.IsNullOrEmpty(GroupPanelText) ? 0 : (Appearance.GroupPanel.UsedFont ?? GridControl.Font).Height + 14, 0, 0);
            GridControl.PerformLayout();
            GridControl.Invalidate();
            _checked.Clear();
            g.DataSource = GridControl.DataSource;
        }
        static void Style(DataGridViewCellStyle s, AppearanceObject a)
        {
            if (a.UsedFont != null) s.Font = a.UsedFont;
            if (a.Alignment != null) s.Alignment = a.Alignment.Value;
        }
        void Attach(DataGridView g)
        {
            _dgv = g;
            g.CellFormatting += OnCellFormatting;
            g.DataBindingComplete += (s, e) => Decorate();
            g.Sorted += (s, e) => Decorate();
            g.CurrentCellDirtyStateChanged += (s, e) => { if (_check != null && g.CurrentCell?.ColumnIndex == _check.Index && g.IsCurrentCellDirty) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellValueChanged += (s, e) => { if (_check != null && e.ColumnIndex == _check.Index && e.RowIndex >= 0 && !_sync) SyncSelection(); };
            g.CellContentClick += (s, e) =>
            {
                if (_check == null || e.ColumnIndex != _check.Index || e.RowIndex < 0) return;
                var cell = g.Rows[e.RowIndex].Cells[e.ColumnIndex];
                var v = cell.EditedFormattedValue is bool b && b;
                g.EndEdit();
                if (IsChecked(g.Rows[e.RowIndex]) != v) cell.Value = v;
            };
            g.CellClick += OnCellClick;
        }
        #endregion

        #region 事件
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(_dgv.Columns[e.ColumnIndex].Tag is GridColumn c) || c.ColumnEdit is RepositoryItemButtonEdit) return;
            var a = new CustomColumnDisplayTextEventArgs(c, e.Value, e.Value == null || e.Value == DBNull.Value ? "" : Convert.ToString(e.Value));
            CustomColumnDisplayText?.Invoke(this, a);
            e.Value = a.DisplayText;
            e.FormattingApplied = true;
        }
        /// <summary>
        /// This stub raises RowCellStyle and CustomDrawRowIndicator only after binding or sorting,
        /// unlike DevExpress, which raises them while drawing. Data changed later is therefore not
        /// restyled, and only the fore and back colours and the indicator text are used.
        /// </summary>
        void Decorate()
        {
            _sync = true;
            foreach (DataGridViewRow r in _dgv.Rows)
            {
                if (_check != null) r.Cells[_check.Index].Value = _checked.Contains(GetDataRow(r.Index));
                var ia = new RowIndicatorCustomDrawEventArgs(r.Index);
                CustomDrawRowIndicator?.Invoke(this, ia);
                r.HeaderCell.Value = ia.Info.DisplayText;
                foreach (DataGridViewCell cell in r.Cells)
                {
                    if (!(cell.OwningColumn.Tag is GridColumn c)) continue;
                    var a = new RowCellStyleEventArgs(r.Index, c, GetRowCellValue(r.Index, c.FieldName));
                    RowCellStyle?.Invoke(this, a);
                    cell.Style.ForeColor = a.Appearance.ForeColor;
                    cell.Style.BackColor = a.Appearance.BackColor;
                }
            }
            _sync = false;
            if (_check != null) SyncSelection();
        }
        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _dgv.Rows.Count || (_check != null && e.ColumnIndex == _check.Index)) return;
            var row = _dgv.Rows[e.RowIndex];
            var col = e.ColumnIndex >= 0 ? _dgv.Columns[e.ColumnIndex] : _dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Visible);
            if (col != null && _dgv.CurrentCell != row.Cells[col.Index]) _dgv.CurrentCell = row.Cells[col.Index];
            if (_check != null)
            {
                _sync = true;
                foreach (DataGridViewRow r in _dgv.Rows) r.Cells[_check.Index].Value = r.Index == e.RowIndex;
                _sync = false;
                SyncSelection();
            }
            if (e.ColumnIndex >= 0 && col.Tag is GridColumn gc && gc.ColumnEdit is RepositoryItemButtonEdit b) b.RaiseClick();
        }
        void SyncSelection()
        {
            foreach (DataGridViewRow r in _dgv.Rows)
            {
                var dr = GetDataRow(r.Index);
                if (IsChecked(r)) _checked.Add(dr); else _checked.Remove(dr);
                r.Selected = IsChecked(r);
            }
        }
        #endregion
    }
}
