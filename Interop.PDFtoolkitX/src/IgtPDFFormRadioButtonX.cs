/*
 * Declares a dual COM interface (TypeLibType 4160 combines the dual and dispatchable flags) that
 * extends IgtPDFFormFieldX with rectangle access, five action setters and AddItem. Calls reach the
 * native object either by vtable slot or by the DispId on each member.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, Guid("BAB62A57-7061-4692-9D1B-67EE2A1A6F32"), TypeLibType((short) 4160)]
  public interface IgtPDFFormRadioButtonX: IgtPDFFormFieldX
  {
    /// <summary>
    /// The new modifier redeclares the inherited member so it holds a slot in this interface.
    /// Member order fixes the vtable layout, so reordering breaks early-bound calls.
    /// </summary>
    [DispId(216)]
    new void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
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
    /// <summary>
    /// The string crosses as a BSTR and each colour as an OLE_COLOR held in a uint. The four
    /// doubles follow the same Left, Top, Right, Bottom order as SetRect.
    /// </summary>
    [DispId(304)]
    int AddItem([In, MarshalAs(UnmanagedType.BStr)] string ItemValue, [In, ComAliasName("stdole.OLE_COLOR")] uint BorderColor, [In, ComAliasName("stdole.OLE_COLOR")] uint BackgroundColor, [In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
  }
}
