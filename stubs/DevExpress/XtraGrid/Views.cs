// Stand-in for the views of DevExpress.XtraGrid (DevExpress WinForms suite): BaseView, ColumnView and GridView with
// their options, on plain Windows Forms. A view lays its columns out as the DataGridView columns of its GridControl
// and raises its focus, data source and double-click events from those of the grid.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// In this stub the arguments carry only the new handle, while the DevExpress arguments also
    /// give PrevFocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public enum ScrollVisibility { Never, Always, Auto }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        private int lastFocusedRow = -1;
        private int initializing;

        public string Name { get; set; }

        public event EventHandler DoubleClick;
        public event EventHandler DataSourceChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                if (grid != null)
                {
                    grid.CurrentCellChanged -= GridCurrentCellChanged;
                    grid.DataSourceChanged -= GridDataSourceChanged;
                    grid.DoubleClick -= GridDoubleClick;
                    grid.CellFormatting -= GridCellFormatting;
                }
                grid = value;
                if (grid != null)
                {
                    grid.CurrentCellChanged += GridCurrentCellChanged;
                    grid.DataSourceChanged += GridDataSourceChanged;
                    grid.DoubleClick += GridDoubleClick;
                    grid.CellFormatting += GridCellFormatting;
                    if (grid.MainView != this) grid.MainView = this;
                    Layout();
                }
            }
        }

        /// <summary>Row handle of the focused row (its position in the grid), -1 when no row has the focus.</summary>
        public int FocusedRowHandle
        {
            get
            {
                // With no focused cell this stub gives -1, unlike DevExpress, which gives
                // GridControl.InvalidRowHandle.
                if (grid == null || grid.CurrentCell == null) return -1;
                return grid.CurrentCell.RowIndex;
            }
            set
            {
                if (grid == null || value < 0 || value >= grid.Rows.Count || grid.ColumnCount == 0) return;
                DataGridViewCell cell = grid.CurrentCell;
                grid.CurrentCell = grid.Rows[value].Cells[cell == null ? grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index : cell.ColumnIndex];
            }
        }

        /// <summary>Index in the data source (the table) of the row shown at rowHandle, whatever the sort order.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return -1;
            DataRowView rowView = grid.Rows[rowHandle].DataBoundItem as DataRowView;
            // When the bound rows are not DataRowView items, this stub returns the row handle
            // unchanged, so after a sort it no longer names the source row; DevExpress maps
            // handles for any list source.
            return rowView == null ? rowHandle : rowView.Row.Table.Rows.IndexOf(rowView.Row);
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            if (initializing > 0 && --initializing == 0) Layout();
        }

        /// <summary>Lays the columns out again unless the designer is still setting the view up.</summary>
        internal void Layout()
        {
            if (initializing == 0 && grid != null) LayoutColumns(grid);
        }

        protected abstract void LayoutColumns(GridControl grid);

        protected virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
        }

        private void GridCurrentCellChanged(object sender, EventArgs e)
        {
            int focused = FocusedRowHandle;
            if (focused == lastFocusedRow) return;
            lastFocusedRow = focused;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(focused));
        }

        private void GridDataSourceChanged(object sender, EventArgs e)
        {
            DataSourceChanged?.Invoke(this, e);
        }

        private void GridDoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            FormatCell(e);
        }
    }

    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        /// <summary>The column of the focused cell.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = GridControl?.CurrentCell;
                return cell == null ? null : cell.OwningColumn.Tag as GridColumn;
            }
        }

        /// <summary>The visible columns in VisibleIndex order, each bound to its FieldName.</summary>
        protected override void LayoutColumns(GridControl grid)
        {
            grid.AutoGenerateColumns = Columns.Count == 0;
            if (Columns.Count == 0) return;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // Every column becomes a text box column, so ColumnEdit editors are never used for
                // editing as they are in DevExpress; only an image combo's descriptions reach the
                // cells, through FormatCell.
                DataGridViewTextBoxColumn view = new DataGridViewTextBoxColumn();
                view.Name = column.Name;
                view.DataPropertyName = column.FieldName;
                view.HeaderText = column.Caption ?? column.FieldName;
                view.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit;
                view.SortMode = SortAllowed ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (column.Width > 0) view.Width = column.Width;
                view.DefaultCellStyle.Alignment = Alignment(column.AppearanceCell);
                view.HeaderCell.Style.Alignment = Alignment(column.AppearanceHeader);
                view.Tag = column;
                grid.Columns.Add(view);
            }
        }

        /// <summary>The horizontal alignment of the text options, when the appearance uses them.</summary>
        private static DataGridViewContentAlignment Alignment(AppearanceObject appearance)
        {
            if (!appearance.Options.UseTextOptions) return DataGridViewContentAlignment.NotSet;
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }

        protected virtual bool SortAllowed
        {
            get { return true; }
        }

        /// <summary>A cell whose column edits with an image combo shows the description of the item of its value.</summary>
        protected override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = GridControl.Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemImageComboBox combo = column?.ColumnEdit as RepositoryItemImageComboBox;
            if (combo == null) return;
            foreach (ImageComboBoxItem item in combo.Items)
            {
                if (Equals(item.Value, e.Value) || (item.Value != null && e.Value != null && item.Value.ToString() == e.Value.ToString()))
                {
                    e.Value = item.Description;
                    e.FormattingApplied = true;
                    return;
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior
    {
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int FooterPanelHeight { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;

        protected override bool SortAllowed
        {
            get { return OptionsCustomization.AllowSort; }
        }

        /// <summary>
        /// Only ShowIndicator, AllowColumnMoving, FocusRectStyle, VertScrollVisibility and
        /// AllowSort reach the grid; the group panel, filter, grouping, menu, footer and
        /// focused-cell appearance settings are kept but do nothing, unlike DevExpress.
        /// FocusRectStyle here also picks the selection mode, and Always still lets DataGridView
        /// hide a scroll bar it does not need.
        /// </summary>
        protected override void LayoutColumns(GridControl grid)
        {
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.SelectionMode = FocusRectStyle == DrawFocusRectStyle.CellFocus ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.ScrollBars = VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
            base.LayoutColumns(grid);
        }
    }
}
