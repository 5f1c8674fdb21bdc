/*
 * Declares the COM interface through which .NET code drives a PDF outline (tree) viewer control:
 * its appearance and tree-behaviour properties, links to a document object and a viewer object,
 * tree-wide methods, and license activation. ComImport with no InterfaceType attribute defaults to
 * a dual interface, so early-bound .NET calls go through the vtable in declaration order, while
 * late-bound callers use the DispIds. Neither member order nor DispIds can change without breaking
 * one path. An empty events interface is also declared.
 */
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
    [DispId(203)]
    string About { get; set; }
    [DispId(204)]
    bool AutoExpand { get; set; }
    [DispId(205)]
    TxBevelCut BevelInner { get; set; }
    [DispId(206)]
    TxBevelCut BevelOuter { get; set; }
    [DispId(207)]
    TxBevelKind BevelKind { get; set; }
    [DispId(208)]
    TxBorderStyle BorderStyle { get; set; }
    /// <summary>
    /// Uses the stock OLE dispatch ID for BackColor; the OLE_COLOR value travels as a uint.
    /// </summary>
    [DispId(-501)]
    uint Color { get; set; }
    [DispId(209)]
    bool Ctl3D { get; set; }
    [DispId(210)]
    TxCursor DragCursor { get; set; }
    [DispId(211)]
    TxDragMode DragMode { get; set; }
    /// <summary>
    /// Stock OLE dispatch ID for Enabled, so standard ambient/stock handling applies.
    /// </summary>
    [DispId(-514)]
    bool Enabled { get; set; }
    /// <summary>
    /// Stock OLE dispatch ID for Font; the value is an OLE font object from stdole, not a
    /// System.Drawing font.
    /// </summary>
    [DispId(-512)]
    stdole.IFontDisp Font { get; set; }
    [DispId(212)]
    bool HideSelection { get; set; }
    [DispId(213)]
    bool HotTrack { get; set; }
    [DispId(214)]
    int Indent { get; set; }
    [DispId(215)]
    bool ParentColor { get; set; }
    [DispId(216)]
    bool ParentCtl3D { get; set; }
    [DispId(217)]
    bool ReadOnly { get; set; }
    [DispId(218)]
    bool RowSelect { get; set; }
    [DispId(219)]
    bool ShowButtons { get; set; }
    [DispId(220)]
    bool ShowLines { get; set; }
    [DispId(221)]
    bool ShowRoot { get; set; }
    [DispId(222)]
    bool Visible { get; set; }
    [DispId(223)]
    bool Active { get; set; }
    [DispId(224)]
    string Version { get; }
    [DispId(229)]
    uint SelectionCount { get; }
    [DispId(231)]
    bool DoubleBuffered { get; set; }
    [DispId(232)]
    bool AlignDisabled { get; }
    [DispId(233)]
    int VisibleDockClientCount { get; }
    /// <summary>
    /// Both links take other COM objects from the same library, so the property type is their
    /// coclass interface rather than a .NET type.
    /// </summary>
    [DispId(234)]
    gtPDFDocumentX PDFDocument { get; set; }
    [DispId(236)]
    gtPDFViewerX PDFViewer { get; set; }
    [DispId(237)]
    bool BevelEdgeLeft { get; set; }
    [DispId(238)]
    bool BevelEdgeTop { get; set; }
    [DispId(239)]
    bool BevelEdgeRight { get; set; }
    [DispId(240)]
    bool BevelEdgeBottom { get; set; }
    [DispId(241)]
    int BevelWidth { get; set; }
    [DispId(242)]
    int BorderWidth { get; set; }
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

  /// <summary>
  /// The outline viewer's event source; AxgtPDFOutlineViewerXEventMulticaster handles none of its
  /// events.
  /// </summary>
  public interface IgtPDFOutlineViewerXEvents
  {
  }
}
