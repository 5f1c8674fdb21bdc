/*
 * Declares the viewer's COM contract. It has a dispatch interface of display, scroll bar, zoom and
 * page navigation members, and an event interface for mouse activity. An empty interface types the
 * shift state those events pass. PDFDocument takes the same document type the printer and search
 * panel use.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// The viewer's dispatch interface: the members AxgtPDFViewerX forwards, with the DispIds its
  /// wrapper members carry. Colours cross as OLE_COLOR (uint); the wrapper converts them.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFViewerX
  {
    [DispId(201)]
    int PageNo { get; set; }
    /// <summary>
    /// IsFirst and IsLast declare only getters, so they can be read but not set.
    /// </summary>
    [DispId(203)]
    bool IsFirst { get; }
    [DispId(204)]
    bool IsLast { get; }
    [DispId(213)]
    string About { get; set; }
    [DispId(214)]
    bool Active { get; set; }
    [DispId(215)]
    TxBevelKind BevelKind { get; set; }
    [DispId(216)]
    TxBevelCut BevelInner { get; set; }
    [DispId(217)]
    TxBevelCut BevelOuter { get; set; }
    [DispId(-501)]
    uint Color { get; set; }
    [DispId(218)]
    TxCursor DragCursor { get; set; }
    [DispId(219)]
    TxDragMode DragMode { get; set; }
    [DispId(220)]
    bool DockSite { get; set; }
    [DispId(223)]
    TxgtTextOutputPrecision TextOutputPrecision { get; set; }
    [DispId(224)]
    bool UseDockManager { get; set; }
    [DispId(225)]
    string Version { get; }
    /// <summary>
    /// Zoom is a float, and GetStandardZoomValue returns a float for a TxgtPDFStdZoomType choice,
    /// so its result can be assigned to Zoom as it is.
    /// </summary>
    [DispId(226)]
    float Zoom { get; set; }
    [DispId(-514)]
    bool Enabled { get; set; }
    [DispId(237)]
    bool Visible { get; set; }
    [DispId(239)]
    int BevelWidth { get; set; }
    [DispId(240)]
    int BorderWidth { get; set; }
    [DispId(241)]
    bool BevelEdgeLeft { get; set; }
    [DispId(232)]
    bool BevelEdgeTop { get; set; }
    [DispId(234)]
    bool BevelEdgeRight { get; set; }
    [DispId(235)]
    bool BevelEdgeBottom { get; set; }
    /// <summary>
    /// The vertical and horizontal scroll bars each have the same thirteen properties. The
    /// horizontal set runs on contiguous DispIds 253 to 265; the vertical ids skip some numbers.
    /// </summary>
    [DispId(236)]
    int VertScrollBarButtonSize { get; set; }
    /// <summary>
    /// Each scroll bar colour is an OLE_COLOR carried as uint, like Color and SearchHighlightColor.
    /// </summary>
    [DispId(238)]
    uint VertScrollBarColor { get; set; }
    /// <summary>
    /// Increment and Margin are ushort, so only 0 to 65535 can be set through this interface.
    /// </summary>
    [DispId(242)]
    ushort VertScrollBarIncrement { get; set; }
    [DispId(243)]
    ushort VertScrollBarMargin { get; set; }
    [DispId(244)]
    bool VertScrollBarParentColor { get; set; }
    [DispId(245)]
    int VertScrollBarPosition { get; set; }
    [DispId(246)]
    int VertScrollBarRange { get; set; }
    [DispId(247)]
    int VertScrollBarSize { get; set; }
    [DispId(248)]
    bool VertScrollBarSmooth { get; set; }
    [DispId(249)]
    TxgtScrollbarStyle VertScrollBarStyle { get; set; }
    [DispId(250)]
    int VertScrollBarThumbSize { get; set; }
    [DispId(251)]
    bool VertScrollBarTracking { get; set; }
    [DispId(252)]
    bool VertScrollBarVisible { get; set; }
    [DispId(253)]
    int HorzScrollBarButtonSize { get; set; }
    [DispId(254)]
    uint HorzScrollBarColor { get; set; }
    [DispId(255)]
    ushort HorzScrollBarIncrement { get; set; }
    [DispId(256)]
    ushort HorzScrollBarMargin { get; set; }
    [DispId(257)]
    bool HorzScrollBarParentColor { get; set; }
    [DispId(258)]
    int HorzScrollBarPosition { get; set; }
    [DispId(259)]
    int HorzScrollBarRange { get; set; }
    [DispId(260)]
    int HorzScrollBarSize { get; set; }
    [DispId(261)]
    bool HorzScrollBarSmooth { get; set; }
    [DispId(262)]
    TxgtScrollbarStyle HorzScrollBarStyle { get; set; }
    [DispId(263)]
    int HorzScrollBarThumbSize { get; set; }
    [DispId(264)]
    bool HorzScrollBarTracking { get; set; }
    [DispId(265)]
    bool HorzScrollBarVisible { get; set; }
    [DispId(230)]
    gtPDFDocumentX PDFDocument { get; set; }
    [DispId(266)]
    int ID { get; }
    [DispId(202)]
    uint SearchHighlightColor { get; set; }
    [DispId(221)]
    TxgtRotationAngle RotationAngle { get; set; }
    void Refresh();
    void Reset();
    bool ActivateLicense([In, MarshalAs(UnmanagedType.BStr)] string LicenseKey);
    void AboutBox();
    void InitiateAction();
    /// <summary>
    /// EnableAutoRange and DisableAutoRange return nothing, and no member here reports which of the
    /// two is in effect.
    /// </summary>
    void EnableAutoRange();
    void DisableAutoRange();
    float GetStandardZoomValue([In] TxgtPDFStdZoomType ZoomType);
    void PrintDoc();
    void Prior();
    void Next();
    void Last();
    void GoToPage([In] int APageNo);
    void First();
  }

  /// <summary>
  /// The viewer's coclass interface, the type other components take as their viewer.
  /// </summary>
  public interface gtPDFViewerX : IgtPDFViewerX
  {
  }

  /// <summary>
  /// The viewer's event source; AxgtPDFViewerXEventMulticaster receives these calls.
  /// </summary>
  public interface IgtPDFViewerXEvents
  {
    /// <summary>
    /// X and Y arrive as int. Shift is marshalled as a COM interface pointer, gtShiftStateX, so
    /// handlers receive an object rather than bit flags.
    /// </summary>
    void OnViewerMouseMove([In, MarshalAs(UnmanagedType.Interface)] gtShiftStateX Shift, [In] int X, [In] int Y);
    /// <summary>
    /// Up and Down also pass the button as TxgtMouseButton; Move passes no button.
    /// </summary>
    void OnViewerMouseUp([In] TxgtMouseButton Button, [In, MarshalAs(UnmanagedType.Interface)] gtShiftStateX Shift, [In] int X, [In] int Y);
    void OnViewerMouseDown([In] TxgtMouseButton Button, [In, MarshalAs(UnmanagedType.Interface)] gtShiftStateX Shift, [In] int X, [In] int Y);
  }

  /// <summary>
  /// The shift, control, alt and mouse button state passed with the viewer's mouse events.
  /// </summary>
  public interface gtShiftStateX
  {
  }
}
