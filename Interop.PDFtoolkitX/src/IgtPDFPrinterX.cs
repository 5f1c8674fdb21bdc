/*
 * Declares the printer component's COM contract. It has a dispatch interface of print settings and
 * actions, and an event interface for its setup dialog. Two empty interfaces type the objects that
 * AdvancedPrinterSettings and PrinterCapabilities return.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// The printer's dispatch interface: the members AxgtPDFPrinterX forwards, with the DispIds its
  /// wrapper members carry.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFPrinterX
  {
    [DispId(203)]
    string About { get; set; }
    [DispId(206)]
    TxgtPDFPageScaling Scaling { get; set; }
    [DispId(207)]
    string Version { get; }
    [DispId(208)]
    bool ShowSetupDialog { get; set; }
    [DispId(209)]
    TxgtTextOutputPrecision TextOutputPrecision { get; set; }
    [DispId(210)]
    bool Collate { get; set; }
    [DispId(211)]
    int Copies { get; set; }
    [DispId(212)]
    int FromPage { get; set; }
    [DispId(213)]
    int MinPage { get; set; }
    [DispId(214)]
    int MaxPage { get; set; }
    [DispId(215)]
    bool PrintToFile { get; set; }
    [DispId(216)]
    TxPrintRange PrintRange { get; set; }
    [DispId(217)]
    int ToPage { get; set; }
    /// <summary>
    /// Negative DispIds such as -514 are OLE's standard stock property ids, so Enabled is reached
    /// under the id that control hosts use for it.
    /// </summary>
    [DispId(-514)]
    bool Enabled { get; set; }
    [DispId(226)]
    bool Visible { get; set; }
    [DispId(218)]
    bool PrnOptPrintToFile { get; set; }
    [DispId(219)]
    bool PrnOptPageNums { get; set; }
    [DispId(220)]
    bool PrnOptSelection { get; set; }
    [DispId(221)]
    bool PrnOptWarning { get; set; }
    [DispId(223)]
    bool PrnOptHelp { get; set; }
    [DispId(224)]
    bool PrnOptDisablePrintToFile { get; set; }
    [DispId(225)]
    TxCursor CursorStyle { get; set; }
    /// <summary>
    /// Typed as the coclass interface gtPDFDocumentX, the same type the viewer and search panel
    /// take for PDFDocument.
    /// </summary>
    [DispId(227)]
    gtPDFDocumentX PDFDocument { get; set; }
    [DispId(233)]
    gtAdvancedPrinterSettingsX AdvancedPrinterSettings { get; set; }
    [DispId(234)]
    gtPrinterCapabilitiesX PrinterCapabilities { get; set; }
    [DispId(204)]
    TxgtRotationAngle RotationAngle { get; set; }
    /// <summary>
    /// AutoRotate crosses as object, a VARIANT, not as a bool like the other switches, so it has no
    /// compile-time type.
    /// </summary>
    [DispId(205)]
    object AutoRotate { get; set; }
    bool SelectPrinterByName([In, MarshalAs(UnmanagedType.BStr)] string PrinterName);
    bool SelectPrinterByIndex([In] int PrinterIndex);
    /// <summary>
    /// Returns object, a VARIANT, so the caller casts the printer list to its real type.
    /// </summary>
    object GetInstalledPrinters();
    void Reset();
    bool ActivateLicense([In, MarshalAs(UnmanagedType.BStr)] string LicenseKey);
    void AboutBox();
    void InitiateAction();
    void Paint();
    void PrintDoc();
  }

  /// <summary>
  /// The printer's event source: its setup dialog shown and closed.
  /// </summary>
  public interface IgtPDFPrinterXEvents
  {
    void OnShow();
    void OnClose();
  }

  public interface gtAdvancedPrinterSettingsX
  {
  }

  public interface gtPrinterCapabilitiesX
  {
  }
}
