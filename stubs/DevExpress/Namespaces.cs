// Stand-in for DevExpress namespaces (DevExpress WinForms suite) that 004 imports without naming a type from
// them; C# declares a namespace only through a type in it, so each holds one empty internal class.
namespace DevExpress.Utils.Drawing { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Frames { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Base { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceAnchor { } }
