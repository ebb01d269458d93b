// Stand-in for the DevExpress.XtraGrid views: GridView, BandedGridView and LayoutView over the
// GridControl's DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// The views drive the DataGridView that their GridControl holds, but only while they are its
    /// MainView: Bind rebuilds the grid's columns from the view's GridColumns, binds the DataView
    /// and hooks the grid's events once per grid, turning them into FocusedRowChanged,
    /// CellValueChanged and the key and mouse events. Row handles are plain DataGridView row
    /// indexes, and the footer is a single text line recomputed from the DataView when its rows or
    /// values change.
    /// </summary>
    public enum ScrollVisibility { Auto, Always, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ViewOptionsBehavior
    {
        internal ColumnView Owner;
        bool editable = true;
        public bool Editable { get => editable; set { editable = value; Owner?.ApplyEditable(); } }
        /// <summary>
        /// Stored only: nothing in these views reads it, while in DevExpress a read-only view
        /// blocks cell edits.
        /// </summary>
        public bool ReadOnly { get; set; }
    }

    public class ViewOptionsView
    {
        internal ColumnView Owner;
        bool showFooter;
        public bool ShowFooter { get => showFooter; set { showFooter = value; Owner?.UpdateFooter(); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// Stored only: cells are never merged and CellMerge is never raised, unlike DevExpress,
        /// where this setting merges equal adjacent cells.
        /// </summary>
        public bool AllowCellMerge { get; set; }
    }

    public class ViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        internal virtual void Bind() { }
    }

    /// <summary>A view with columns over rows of a DataView.</summary>
    public abstract class ColumnView : BaseView
    {
        int lastFocused = -1;
        bool binding, inCellChange, removing;
        object editStart;
        DataGridView hooked;

        protected ColumnView()
        {
            OptionsBehavior = new ViewOptionsBehavior { Owner = this };
            OptionsView = new ViewOptionsView { Owner = this };
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public ViewOptionsBehavior OptionsBehavior { get; }
        public ViewOptionsView OptionsView { get; }
        public ViewOptionsNavigation OptionsNavigation { get; } = new ViewOptionsNavigation();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public string GroupPanelText { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyUp;
        public event KeyEventHandler KeyDown;

        internal DataGridView Grid => GridControl?.MainView == this ? GridControl.Grid : null;
        internal bool Editable => OptionsBehavior.Editable;

        /// <summary>The rows the view shows.</summary>
        public DataView DataView
        {
            get
            {
                object ds = GridControl?.DataSource;
                if (ds is DataView v) return v;
                if (ds is DataTable t) return t.DefaultView;
                if (ds is DataSet s && s.Tables.Count > 0) return s.Tables[0].DefaultView;
                return null;
            }
        }

        /// <summary>The rows the footer sums: rows added to or taken from its table update the footer.</summary>
        DataView summed;
        DataTable boundTable;

        internal override void Bind()
        {
            DataGridView g = Grid;
            if (g == null || binding) return;
            binding = true;
            try
            {
                Hook(g);
                DataView dv = DataView;
                // An empty view or a new table takes the table's columns that the view lacks; the same table keeps the view's.
                if (dv != null && (Columns.Count == 0 || dv.Table != boundTable))
                    foreach (DataColumn dc in dv.Table.Columns)
                        if (Columns[dc.ColumnName] == null) Columns.Add(new GridColumn { FieldName = dc.ColumnName, Name = "col" + dc.ColumnName });
                boundTable = dv?.Table;
                g.DataSource = null;
                g.Columns.Clear();
                foreach (GridColumn c in Columns)
                {
                    c.View = this;
                    if (dv != null && dv.Table.Columns.Contains(c.FieldName)) c.ColumnType = dv.Table.Columns[c.FieldName].DataType;
                    DataGridViewColumn col;
                    if (c.ColumnType == typeof(bool))
                        col = new DataGridViewCheckBoxColumn();
                    else if (c.FieldName == "选择" && c.ColumnType != typeof(string))
                        col = new DataGridViewCheckBoxColumn { TrueValue = 1, FalseValue = 0, IndeterminateValue = 0 };
                    else
                        col = new DataGridViewTextBoxColumn();
                    col.Name = c.FieldName;
                    col.DataPropertyName = c.FieldName;
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                    c.Column = col;
                    g.Columns.Add(col);
                    c.Apply();
                }
                g.DataSource = dv;
                if (dv != null && summed != dv)
                {
                    summed = dv;
                    dv.ListChanged += (o, e) => { if (summed == o) UpdateFooter(); };
                    // The grid moves its current cell while it takes a row away: the editor is closed first (its value
                    // would go to the row being taken) and the focus is told once the row is gone.
                    dv.Table.RowDeleting += (o, e) => { if (summed.Table != o) return; removing = true; if (Grid?.IsCurrentCellInEditMode == true) Grid.CancelEdit(); };
                    dv.Table.RowDeleted += (o, e) => { if (summed.Table != o) return; removing = false; RaiseFocusIfChanged(); };
                }
                g.AllowUserToAddRows = false;
                ApplyEditable();
                UpdateFooter();
            }
            finally { binding = false; }
            lastFocused = -1;
            RaiseFocusIfChanged();
        }

        void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CurrentCellChanged += (s, e) => { if (!binding && !removing) RaiseFocusIfChanged(); };
            g.CellBeginEdit += (s, e) => editStart = g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            g.CellValueChanged += (s, e) =>
            {
                if (binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // An editor left with the value it opened with changes nothing.
                if (g.IsCurrentCellInEditMode && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex
                    && Convert.ToString(g.CurrentCell.Value) == Convert.ToString(editStart)) return;
                GridColumn c = Columns[g.Columns[e.ColumnIndex].Name];
                inCellChange = true;
                try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)); }
                finally { inCellChange = false; }
                UpdateFooter();
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.DataError += (s, e) => { e.ThrowException = false; };
            g.CellDoubleClick += (s, e) => { OnCellDoubleClick(e.RowIndex, e.ColumnIndex); DoubleClick?.Invoke(this, EventArgs.Empty); };
            g.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            g.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            g.KeyDown += (s, e) =>
            {
                KeyDown?.Invoke(this, e);
                if (!e.Handled && e.KeyCode == Keys.F4 && g.CurrentCell != null) OnCellDoubleClick(g.CurrentCell.RowIndex, g.CurrentCell.ColumnIndex);
            };
            g.EditingControlShowing += (s, e) =>
            {
                if (e.Control is TextBox t)
                {
                    GridColumn c = FocusedColumn;
                    t.AutoCompleteMode = AutoCompleteMode.None;
                    if (c?.ColumnEdit is RepositoryItemComboBox combo)
                    {
                        var src = new AutoCompleteStringCollection();
                        src.AddRange(combo.Items.Select(o => o?.ToString() ?? "").ToArray());
                        t.AutoCompleteCustomSource = src;
                        t.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        t.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    }
                }
            };
            HookPaint(g);
        }

        /// <summary>A button editor in a column answers a double-click (or F4) in its cell.</summary>
        void OnCellDoubleClick(int row, int col)
        {
            if (row < 0 || col < 0) return;
            GridColumn c = Columns[Grid.Columns[col].Name];
            if (c?.ColumnEdit is RepositoryItemButtonEdit b && !(b is RepositoryItemComboBox) && !(b is RepositoryItemDateEdit))
            {
                // The click that opened the cell's editor is over: the picked value is written to the row, not under the editor.
                Grid.EndEdit();
                b.RaiseButtonClick(this, new XtraEditors.Controls.ButtonPressedEventArgs(b.Buttons.FirstOrDefault() ?? new XtraEditors.Controls.EditorButton()));
            }
        }

        internal virtual void HookPaint(DataGridView g) { }

        void RaiseFocusIfChanged()
        {
            int now = FocusedRowHandle;
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        internal void ApplyEditable()
        {
            DataGridView g = Grid;
            if (g == null) return;
            g.ReadOnly = false;
            foreach (GridColumn c in Columns) c.Apply();
        }

        public int RowCount => Grid == null ? 0 : Grid.Rows.Count - (Grid.AllowUserToAddRows ? 1 : 0);

        /// <summary>The handle of the row where a new row is typed (not a data row).</summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        public int FocusedRowHandle
        {
            get
            {
                DataGridView g = Grid;
                DataGridViewRow row = g?.CurrentCell?.OwningRow ?? g?.CurrentRow;
                if (row == null) return -1;
                return row.IsNewRow ? NewItemRowHandle : row.Index;
            }
            set
            {
                DataGridView g = Grid;
                // Negative handles, NewItemRowHandle among them, are ignored here, whereas
                // DevExpress can focus its new-item row by that handle.
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                DataGridViewColumn col = g.CurrentCell?.OwningColumn;
                if (col == null || !col.Visible) col = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (col != null) g.CurrentCell = g.Rows[value].Cells[col.Index];
                RaiseFocusIfChanged();
            }
        }

        public GridColumn FocusedColumn
        {
            get { DataGridView g = Grid; return g?.CurrentCell == null ? null : Columns[g.CurrentCell.OwningColumn.Name]; }
            set
            {
                DataGridView g = Grid;
                if (g == null || value?.Column == null || !value.Column.Visible) return;
                // The grid cannot move its current cell while it commits a value: move it afterwards.
                if (inCellChange && g.IsHandleCreated) { g.BeginInvoke(new Action(() => FocusedColumn = value)); return; }
                int row = g.CurrentCell?.RowIndex ?? (g.Rows.Count > 0 ? 0 : -1);
                if (row >= 0) g.CurrentCell = g.Rows[row].Cells[value.Column.Index];
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataGridView g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return null;
            return (g.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public void CloseEditor() { Grid?.EndEdit(); }

        public bool UpdateCurrentRow()
        {
            DataGridView g = Grid;
            if (g == null) return false;
            g.EndEdit();
            if (g.DataSource != null && g.BindingContext != null) g.BindingContext[g.DataSource].EndCurrentEdit();
            UpdateFooter();
            // Always true once a grid exists, unlike DevExpress, which returns false when the row
            // cannot be saved.
            return true;
        }

        public void AddNewRow()
        {
            DataView dv = DataView;
            if (dv == null) return;
            CloseEditor();
            dv.Table.Rows.Add(dv.Table.NewRow());
            FocusedRowHandle = RowCount - 1;
            UpdateFooter();
        }

        public void DeleteRow(int rowHandle)
        {
            GetDataRow(rowHandle)?.Delete();
            UpdateFooter();
        }

        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        public void RefreshData() { Grid?.Refresh(); UpdateFooter(); }

        internal object ComputeSummary(SummaryItemType type, string field)
        {
            DataView dv = DataView;
            if (dv == null) return null;
            if (type == SummaryItemType.Count) return dv.Count;
            if (!dv.Table.Columns.Contains(field)) return null;
            var values = dv.Cast<DataRowView>().Select(r => r[field]).Where(v => v != null && v != DBNull.Value).Select(Convert.ToDecimal).ToList();
            switch (type)
            {
                case SummaryItemType.Sum: return values.Sum();
                case SummaryItemType.Min: return values.Count == 0 ? (object)null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? (object)null : values.Max();
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average();
                // SummaryItemType.Custom lands here and gives null, with no custom-summary event
                // raised, unlike DevExpress, which asks a handler for the value.
                default: return null;
            }
        }

        /// <summary>The footer line: each column's summary, then the group summaries.</summary>
        public string FooterText
        {
            get
            {
                var parts = new List<string>();
                foreach (GridColumn c in Columns)
                    if (c.Visible && c.SummaryItem.SummaryType != SummaryItemType.None && c.SummaryItem.SummaryType != SummaryItemType.Custom)
                        parts.Add(c.Caption + ": " + string.Format(c.SummaryItem.DisplayFormat ?? "{0:G}", ComputeSummary(c.SummaryItem.SummaryType, c.FieldName)));
                // Group summaries whose ShowInColumn is null are totalled over every row into this
                // one footer line; there is no grouping in this stub, whereas DevExpress shows
                // them in group rows, one value per group.
                foreach (GridGroupSummaryItem s in GroupSummary)
                    if (s.ShowInColumn == null)
                        parts.Add(string.Format(s.DisplayFormat ?? "{0}", ComputeSummary(s.SummaryType, s.FieldName)));
                return string.Join("    ", parts);
            }
        }

        internal void UpdateFooter()
        {
            if (GridControl?.MainView != this) return;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            if (OptionsView.ShowFooter) GridControl.Footer.Text = FooterText;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);


    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object value1, object value2) { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = value1; CellValue2 = value2; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; } = true;
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CellMergeEventHandler CellMerge;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        internal override void HookPaint(DataGridView g)
        {
            g.RowPrePaint += (s, e) =>
            {
                if (GridControl?.MainView != this || e.RowIndex < 0) return;
                DataGridViewRow row = g.Rows[e.RowIndex];
                if (RowStyle != null)
                {
                    var a = new RowStyleEventArgs(e.RowIndex);
                    RowStyle(this, a);
                    // Only the back colour of RowStyle's appearance reaches the row; a fore colour
                    // or font set there is dropped, unlike DevExpress.
                    if (!a.Appearance.BackColor.IsEmpty && row.DefaultCellStyle.BackColor != a.Appearance.BackColor) row.DefaultCellStyle.BackColor = a.Appearance.BackColor;
                }
                if (CustomDrawRowIndicator != null)
                {
                    var a = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
                    CustomDrawRowIndicator(this, a);
                    // Handled is ignored and only DisplayText is used, written into the row header
                    // cell, whereas in DevExpress Handled means the handler painted the indicator
                    // itself.
                    if (a.Info.DisplayText != null && !Equals(row.HeaderCell.Value, a.Info.DisplayText)) row.HeaderCell.Value = a.Info.DisplayText;
                }
            };
            g.CellFormatting += (s, e) =>
            {
                if (GridControl?.MainView != this || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                GridColumn c = Columns[g.Columns[e.ColumnIndex].Name];
                if (c == null) return;
                object v = g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (CustomDrawCell != null)
                {
                    var a = new RowCellCustomDrawEventArgs(e.RowIndex, c, v, Convert.ToString(e.Value));
                    CustomDrawCell(this, a);
                    // DisplayText and Handled set by a CustomDrawCell handler are ignored; only
                    // the colours are applied, whereas DevExpress lets the handler change the text
                    // or paint the cell itself.
                    if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
                    if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
                }
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class ViewInfoNamespace { } }

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public List<GridBand> Children { get; } = new List<GridBand>();
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class BandedGridColumn : GridColumn { }

    /// <summary>A grid view whose columns sit under bands (header groups).</summary>
    public class BandedGridView : GridView
    {
        /// <summary>
        /// Stored only: columns show as a flat grid with no band headers, unlike DevExpress.
        /// </summary>
        public List<GridBand> Bands { get; } = new List<GridBand>();
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// A plain column view here: rows show in the DataGridView, not as the cards DevExpress lays
    /// out.
    /// </summary>
    public class LayoutView : Base.ColumnView { }
}

namespace DevExpress.XtraGrid.Export { internal static class ExportNamespace { } }
