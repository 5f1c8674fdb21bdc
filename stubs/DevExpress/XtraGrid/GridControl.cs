// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms suite), on plain Windows Forms: a DataGridView
// whose columns, focus and events are those of its main view.
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private BaseView mainView;
        private ToolTipController toolTipController;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        /// <summary>The view that lays out the data: its columns become the grid's columns.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        /// <summary>Editors the columns show their cells with.</summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>Raises its GetActiveObjectInfo while the mouse is over the grid and shows the text given back.</summary>
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                value?.Attach(this);
            }
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) Add(view);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) Add(item);
        }
    }
}
