// Stand-in for DevExpress.XtraTab (DevExpress WinForms suite): the tab control and its pages, on the Windows
// Forms TabControl and TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl
    {
    }

    public partial class XtraTabPage : TabPage
    {
    }
}
