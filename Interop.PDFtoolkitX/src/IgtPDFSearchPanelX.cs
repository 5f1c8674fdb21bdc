/*
 * Declares the search panel's COM dispatch interface. It holds a bordered panel's appearance
 * properties, plus PDFDocument and PDFViewer, which tie the panel to a document and to the viewer.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// The search panel's dispatch interface: the members AxgtPDFSearchPanelX forwards, with the
  /// DispIds its wrapper members carry.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFSearchPanelX
  {
    /// <summary>
    /// ActivateLicense and AboutBox carry no DispId attribute, unlike every property below.
    /// </summary>
    bool ActivateLicense([In, MarshalAs(UnmanagedType.BStr)] string LicenseKey);
    void AboutBox();
    [DispId(201)]
    string About { get; set; }
    [DispId(202)]
    bool Active { get; set; }
    [DispId(204)]
    bool AutoSize { get; set; }
    [DispId(205)]
    TxBevelCut BevelInner { get; set; }
    [DispId(206)]
    TxBevelCut BevelOuter { get; set; }
    [DispId(207)]
    TxBorderStyle BorderStyle { get; set; }
    [DispId(208)]
    bool Ctl3D { get; set; }
    /// <summary>
    /// Color is an OLE_COLOR carried as uint under the stock DispId -501. Font, under stock DispId
    /// -512, is stdole's IFontDisp OLE font object.
    /// </summary>
    [DispId(-501)]
    uint Color { get; set; }
    [DispId(209)]
    bool UseDockManager { get; set; }
    [DispId(-514)]
    bool Enabled { get; set; }
    [DispId(213)]
    bool FullRepaint { get; set; }
    [DispId(-512)]
    stdole.IFontDisp Font { get; set; }
    [DispId(214)]
    bool Locked { get; set; }
    [DispId(215)]
    bool ParentColor { get; set; }
    [DispId(216)]
    bool ParentCtl3D { get; set; }
    [DispId(217)]
    bool Visible { get; set; }
    [DispId(218)]
    string Version { get; }
    [DispId(229)]
    gtPDFDocumentX PDFDocument { get; set; }
    [DispId(230)]
    gtPDFViewerX PDFViewer { get; set; }
    [DispId(210)]
    int BevelWidth { get; set; }
    [DispId(219)]
    bool DockSite { get; set; }
  }
}
