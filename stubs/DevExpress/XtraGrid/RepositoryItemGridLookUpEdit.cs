// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit (DevExpress WinForms suite, grid
// assembly): the settings of a lookup editor whose drop-down is a grid over its DataSource.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
    }
}
