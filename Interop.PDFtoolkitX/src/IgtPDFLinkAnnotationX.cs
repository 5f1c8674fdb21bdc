/*
 * Declares a dual COM interface over IgtPDFAnnotationX with a redeclared SetBounds and five action
 * setters. The setters take the same action types as the form field interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, TypeLibType((short) 4160), Guid("D90D98B3-2928-466E-A1B9-89E5EA1F3BEB")]
  public interface IgtPDFLinkAnnotationX: IgtPDFAnnotationX
  {
    [DispId(211)]
    new void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    /// <summary>
    /// These DispIds run from 303 to 307, unlike 203 to 219 on the form fields, so late-bound
    /// callers must use this interface's own ids.
    /// </summary>
    [DispId(303)]
    void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
    [DispId(304)]
    void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
    [DispId(305)]
    void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
    [DispId(306)]
    void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
    [DispId(307)]
    void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
  }
}
