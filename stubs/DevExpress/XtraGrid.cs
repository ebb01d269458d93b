// Stand-in for DevExpress.XtraGrid: a GridControl shows its MainView, a view over a DataGridView
// whose columns are made from the DataSource, with a footer that shows the summaries.
using System;
using System.Collections;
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
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        BaseView mainView;
        object dataSource;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false, RowHeadersWidth = 30,
            BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
        };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
        }

        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new ViewList();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel => DevExpress.LookAndFeel.UserLookAndFeel.Default;

        /// <summary>The data grid that shows the main view (for reading what is on screen).</summary>
        public DataGridView DataGrid => Grid;

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; value.Bind(); } }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.Bind(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        class ViewList : List<BaseView> { }
    }

    public class GridGroupSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = type; FieldName = fieldName; ShowInColumn = showInColumn; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public GridColumn ShowInColumn { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal GridColumn Owner;
        bool allowEdit = true;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Owner?.Apply(); } }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }

    public class GridSummaryItem
    {
        internal GridColumn Owner;
        SummaryItemType type = SummaryItemType.None;
        public SummaryItemType SummaryType { get => type; set { type = value; Owner?.View?.UpdateFooter(); } }
        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        /// <summary>The summary over the view's rows.</summary>
        public object SummaryValue => Owner?.View?.ComputeSummary(type, Owner.FieldName);
    }

    /// <summary>A column of a view, made from one data column.</summary>
    public class GridColumn
    {
        string caption;
        bool visible = true;
        int width = 75;
        RepositoryItem columnEdit;
        internal DataGridViewColumn Column;
        internal ColumnView View;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { Owner = this };
            SummaryItem = new GridSummaryItem { Owner = this };
            DisplayFormat = new FormatInfo();
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public Type ColumnType { get; internal set; } = typeof(object);
        public OptionsColumn OptionsColumn { get; }
        public GridSummaryItem SummaryItem { get; }
        public FormatInfo DisplayFormat { get; }
        public object Tag { get; set; }

        public string Caption { get => caption ?? FieldName; set { caption = value; Apply(); } }
        public bool Visible { get => visible; set { visible = value; Apply(); } }
        public int Width { get => Column?.Width ?? width; set { width = value; if (Column != null) Column.Width = Math.Max(5, value); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; View?.Bind(); } }

        public int VisibleIndex
        {
            get => !visible || View == null ? -1 : View.Columns.Where(c => c.Visible).OrderBy(c => c.Column?.DisplayIndex ?? 0).ToList().IndexOf(this);
            set
            {
                if (value < 0) { Visible = false; return; }
                visible = true;
                if (Column != null) Column.DisplayIndex = Math.Min(value, Column.DataGridView.Columns.Count - 1);
                Apply();
            }
        }

        internal void Apply()
        {
            if (Column == null) return;
            Column.HeaderText = Caption;
            Column.Visible = visible;
            Column.ReadOnly = !OptionsColumn.AllowEdit || (View != null && !View.Editable);
            Column.DefaultCellStyle.Format = DisplayFormat.FormatString;
            View?.UpdateFooter();
        }

        public void BestFit() => Column?.DataGridView?.AutoResizeColumn(Column.Index);
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}
