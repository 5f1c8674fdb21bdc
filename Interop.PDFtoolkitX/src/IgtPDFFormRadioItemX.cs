/*
 * Declares the same dual COM surface as the radio button interface, minus AddItem. It extends
 * IgtPDFFormFieldX with redeclared rectangle accessors and five action setters, each bound by the
 * DispId shown.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, TypeLibType((short) 4160), Guid("90CAE4CA-ED9B-401A-89A4-85A391CFAFA2")]
  public interface IgtPDFFormRadioItemX: IgtPDFFormFieldX
  {
    [DispId(216)]
    new void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    [DispId(217)]
    new void GetRect(out double Left, out double Top, out double Right, out double Bottom);
    /// <summary>
    /// Each setter takes one action object, marshalled as a COM interface pointer.
    /// </summary>
    [DispId(203)]
    void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
    [DispId(205)]
    void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
    [DispId(211)]
    void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
    [DispId(218)]
    void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
    [DispId(219)]
    void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
  }
}
