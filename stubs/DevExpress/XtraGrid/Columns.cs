// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms suite): the columns of a grid view, on plain
// Windows Forms; a change to a column lays the view's grid columns out again.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        private string caption;
        private bool visible;
        private int visibleIndex = -1;

        internal ColumnView View { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return caption; } set { caption = value; View?.Layout(); } }
        public bool Visible { get { return visible; } set { visible = value; View?.Layout(); } }
        /// <summary>
        /// Visible and VisibleIndex stay independent in this stub, unlike DevExpress, where setting
        /// VisibleIndex to -1 hides a column and setting Visible gives it an index; here Visible
        /// alone decides whether a column is shown, and VisibleIndex only orders the shown ones.
        /// </summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; View?.Layout(); } }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.Layout();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            view.Layout();
        }
    }
}
