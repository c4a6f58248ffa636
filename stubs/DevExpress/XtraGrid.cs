// Stands in for DevExpress.XtraGrid (DevExpress, not served) on plain Windows Forms: a GridControl shows its
// DataSource through its MainView in a DataGridView. Row handles are indexes into the rows of the DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false
        };
        object dataSource;
        BaseView mainView;
        internal IList List;

        public GridControl()
        {
            Controls.Add(Grid);
            // A ticked check box is committed at once, so the change events follow the click.
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && Grid.Columns[e.ColumnIndex].Tag is GridColumn c) View?.UserChanged(e.RowIndex, c); };
            Grid.CurrentCellChanged += (s, e) => { if (Grid.CurrentCell != null && View != null) View.focused = Grid.CurrentCell.RowIndex; };
            Grid.DoubleClick += (s, e) => View?.RaiseDoubleClick();
        }

        GridView View { get { return mainView as GridView; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                List = ListSource.ToList(value);
                if (View != null && View.Columns.Count == 0) View.PopulateColumns();
                View?.LayoutColumns();
                Grid.DataSource = List;
                if (View != null) View.FocusedRowHandle = List != null && List.Count > 0 ? 0 : GridView.InvalidRowHandle;
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        /// <summary>
        /// Both do nothing in this stub, so changes made between them take effect at once, unlike
        /// DevExpress, where the grid control holds back its updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewRepositoryCollection : List<BaseView> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        /// <summary>
        /// These are empty here too, whereas a DevExpress view defers its updates between BeginInit
        /// and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        internal int focused = InvalidRowHandle;
        bool setting;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(Columns.Visible); } }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        // Raised after a user's edit is written to the row (so a handler's SetRowCellValue has the last word).
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;

        IList List { get { return GridControl?.List; } }
        public int DataRowCount { get { return List == null ? 0 : List.Count; } }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                focused = value;
                DataGridView grid = GridControl?.Grid;
                if (grid != null && value >= 0 && value < grid.Rows.Count && grid.Columns.Count > 0) grid.CurrentCell = grid.Rows[value].Cells[0];
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return rowHandle >= 0 && rowHandle < DataRowCount ? ListSource.Get(List[rowHandle], fieldName) : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle < 0 || rowHandle >= DataRowCount) return;
            setting = true;
            try { ListSource.Set(List[rowHandle], column.FieldName, value); }
            finally { setting = false; }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        // One visible column per public field of the rows.
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor field in ListSource.Fields(List))
                Columns.Add(new GridColumn { FieldName = field.Name, Caption = field.Name, Visible = true });
        }

        internal void UserChanged(int rowHandle, GridColumn column)
        {
            if (setting) return;
            var e = new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column));
            CellValueChanging?.Invoke(this, e);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        // Rebuilds the DataGridView's columns from the visible columns, in VisibleIndex order.
        internal void LayoutColumns()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            DataGridView grid = GridControl.Grid;
            PropertyDescriptorCollection fields = ListSource.Fields(List);
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.Visible)
            {
                Type type = fields.Find(column.FieldName ?? "", false)?.PropertyType;
                DataGridViewColumn cell = type == typeof(bool) || type == typeof(bool?) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                cell.DataPropertyName = column.FieldName;
                cell.HeaderText = column.Caption ?? column.FieldName;
                cell.ReadOnly = !column.OptionsColumn.AllowEdit;
                cell.Tag = column;
                grid.Columns.Add(cell);
            }
        }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Stored but never read in this stub, so no group panel is ever shown. In DevExpress this
        /// defaults to true and shows the panel used for grouping by column.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Stored but never read, so the focused cell looks as the DataGridView draws it. In
        /// DevExpress this defaults to true and sets the focused cell apart from its row.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public enum DrawFocusRectStyle { None, RowFocus }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        /// <summary>
        /// The bands are kept but never drawn, so the columns show as plain grid columns with no
        /// band headers, unlike DevExpress, which draws a header for each band above its columns.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }

    public class GridBandCollection : List<GridBand> { }

    public class BandedGridColumn : GridColumn
    {
        /// <summary>
        /// Nothing reads this here, so a column is not placed under its band as DevExpress places
        /// it.
        /// </summary>
        public GridBand OwnerBand { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    // A column outside a view keeps the VisibleIndex it was given; inside a view, the visible columns are numbered
    // 0..n-1 in order, and a hidden column has VisibleIndex -1.
    public class GridColumn
    {
        internal GridColumnCollection Owner;
        internal int pending = -1;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public int VisibleIndex
        {
            get { return Owner == null ? pending : Owner.Visible.IndexOf(this); }
            set
            {
                if (Owner == null) { pending = value; return; }
                Owner.Visible.Remove(this);
                if (value >= 0) Owner.Visible.Insert(Math.Min(value, Owner.Visible.Count), this);
                Owner.View.LayoutColumns();
            }
        }

        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal readonly GridView View;
        internal readonly List<GridColumn> Visible = new List<GridColumn>();

        internal GridColumnCollection(GridView view) { View = view; }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn column in columns) Add(column); }

        protected override void InsertItem(int index, GridColumn column)
        {
            base.InsertItem(index, column);
            column.Owner = this;
            column.VisibleIndex = column.pending;
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this) { column.Owner = null; column.pending = -1; }
            Visible.Clear();
            base.ClearItems();
            View.LayoutColumns();
        }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IList<GridColumn> columns) : base(columns) { }
    }
}
