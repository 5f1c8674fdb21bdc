/*
 * Declares a dual COM interface extending IgtPDFFormFieldX with redeclared SetRect and GetRect and
 * five action setters. It uses the same DispIds, 203 to 219, as the radio interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, Guid("DAD02181-F008-46A8-9C2A-8BB6A5D29E71"), TypeLibType((short) 4160)]
  public interface IgtPDFFormTextFieldX: IgtPDFFormFieldX
  {
    [DispId(216)]
    new void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    /// <summary>
    /// Returns the rectangle through four out parameters, in the same order that SetRect accepts
    /// them.
    /// </summary>
    [DispId(217)]
    new void GetRect(out double Left, out double Top, out double Right, out double Bottom);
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
