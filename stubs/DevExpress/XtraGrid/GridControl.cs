// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms suite), on plain Windows Forms.
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
    }
}
