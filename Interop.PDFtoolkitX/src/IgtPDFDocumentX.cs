using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// The document's dispatch interface, with the members the viewer program calls: licence, load,
  /// page count and size, text output, save and reset.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFDocumentX
  {
    bool ActivateLicense([In, MarshalAs(UnmanagedType.BStr)] string LicenseKey);
    void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    int GetPageCount();
    void ResetDocument();
    /// <summary>
    /// Width and height of one page (numbered from 1) in the unit asked for.
    /// </summary>
    void GetPageSize([In] int PageNo, [In] TxgtMeasurementUnit MeasurementUnit, out double Width, out double Height);
    /// <summary>
    /// Writes Text, which may carry a Font tag (Face, Size, Color), at X, Y in points from the top
    /// left corner on each page of PageRange, for example "1", "1-3" or "1,4".
    /// </summary>
    void TextOutOnPage([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.BStr)] string PageRange, [In] double X, [In] double Y);
    bool ShowSetupDialog { get; set; }
    void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
  }

  /// <summary>
  /// The document's coclass interface, the type the viewer, printer and panels take as their
  /// document.
  /// </summary>
  public interface gtPDFDocumentX : IgtPDFDocumentX
  {
  }

  /// <summary>
  /// The document's event source; AxgtPDFDocumentXEventMulticaster receives these calls. Ref
  /// parameters carry the handlers' answers back to the component.
  /// </summary>
  public interface IgtPDFDocumentXEvents
  {
    void OnEmail();
    void OnEmailSuccess();
    void OnEmailDisConnected();
    void OnEmailConnected();
    void OnEmailError([In, MarshalAs(UnmanagedType.BStr)] string errMsg);
    void OnEndRead();
    void OnBeginRead();
    void OnRenameField([In, MarshalAs(UnmanagedType.BStr)] string oldFieldName, [MarshalAs(UnmanagedType.BStr)] ref string newFieldName, [In] int pageNumber, ref bool rename);
    void OnCalcVariables([In, MarshalAs(UnmanagedType.BStr)] string variable, [MarshalAs(UnmanagedType.BStr)] ref string value, [In] int pageNo);
    void OnPassword([MarshalAs(UnmanagedType.BStr)] ref string password, ref bool @continue, [In] int tries);
    void OnWarning([In, MarshalAs(UnmanagedType.BStr)] string warning);
    void OnStatusMessage([In, MarshalAs(UnmanagedType.BStr)] string statMsg);
    void OnIOProgress([In] int percentage);
    void OnOperationProgress([In] TxgtOperation currentOperation, [In] int currentCount, [In] int totalCount);
  }
}
