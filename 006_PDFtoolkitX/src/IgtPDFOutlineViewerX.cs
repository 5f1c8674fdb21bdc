using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// This does not derive from another interface; every member dispatches by its own DispId.
  /// </summary>
  [ComImport, TypeLibType((short) 4160), Guid("B67B6683-15CF-4EC9-B9E3-18AF0C36980B")]
  public interface IgtPDFOutlineViewerX
  {
    [DispId(225)]
    bool AlphaSort([In] bool ARecurse);
    [DispId(226)]
    void FullCollapse();
    [DispId(227)]
    void FullExpand();
    [DispId(230)]
    void ClearSelection([In] bool KeepPrimary);
    [DispId(235)]
    void InitiateAction();
    /// <summary>
    /// DispId -552 is the standard OLE dispatch ID for AboutBox.
    /// </summary>
    [DispId(-552)]
    void AboutBox();
    /// <summary>
    /// The key goes as a BSTR; the component returns the result as a bool.
    /// </summary>
    [DispId(201)]
    bool ActivateLicense([In, MarshalAs(UnmanagedType.BStr)] string LicenseKey);
  }
}
