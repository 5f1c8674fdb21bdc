/*
 * Declares creatable COM class wrappers for a PDF toolkit's annotation, form field and image
 * objects, so managed code can build them with new and call them like ordinary classes. Each class
 * carries ComImport and a Guid, so constructing one asks COM to create the registered object with
 * that class identifier, and construction throws a COMException when no such class is registered.
 * The classes hold no managed state: every member is extern, and the runtime forwards each call to
 * the underlying COM object, marshalling strings as BSTRs and action arguments as interface
 * pointers. The form field classes share one rectangle-and-action surface, and the combo box, list
 * box and radio button add item methods on top of it.
 */
namespace PDFtoolkitX
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces; the class implements both the I-prefixed interface and
    /// the coclass interface, so a variable of either type can hold the object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BF943BEF-98F6-4E83-97AE-0105A7C88DF2"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class gtPDFFileAttachmentXClass : IgtPDFFileAttachmentX, gtPDFFileAttachmentX
    {
        /// <summary>
        /// Sets the attachment's bounds from four coordinates; the DispId value must equal the
        /// dispatch identifier the COM server assigns to this member, or late-bound calls through
        /// IDispatch reach a different member or fail.
        /// </summary>
        [DispId(0xd0)]
        public virtual extern void SetBounds([In] double Left, [In] double Top, [In] double Rigth, [In] double Bottom);
    }

    /// <summary>
    /// Exposes the same seven rectangle and action members as the other form classes, with the same
    /// dispatch identifiers; those identifiers are scoped to each COM interface, so sharing them
    /// across classes causes no clash.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("CF4B97D6-1AE7-4327-8CB7-8D282464B83F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class gtPDFFormCheckBoxXClass : IgtPDFFormCheckBoxX, gtPDFFormCheckBoxX
    {
        /// <summary>
        /// Positions the widget by its four edges; GetRect at 0xd9 reads them back.
        /// </summary>
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        /// <summary>
        /// Returns the four edges through out parameters, so callers supply variables, as in
        /// GetRect(out l, out t, out r, out b); the values are read from the COM object, not from
        /// any managed copy.
        /// </summary>
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        /// <summary>
        /// Takes the action as an interface type, so any object implementing IgtPDFGoToActionX is
        /// accepted and passed across as its COM interface pointer.
        /// </summary>
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        /// <summary>
        /// This and the following Set...Action methods take coclass interface types and likewise
        /// pass the argument as a COM interface pointer.
        /// </summary>
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
    }

    /// <summary>
    /// Combo box wrapper: the shared form surface plus AddItem.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("D922DBC0-2CC6-400B-A613-1A394F8B3C3A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class gtPDFFormComboBoxXClass : IgtPDFFormComboBoxX, gtPDFFormComboBoxX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
        /// <summary>
        /// Passes Item as a BSTR and hands back the COM method's int result unchanged. Its dispatch
        /// identifier 0x130 matches the radio button's AddItem but not the list box's 0x12f, so
        /// these identifiers cannot be copied between classes.
        /// </summary>
        [DispId(0x130)]
        public virtual extern int AddItem([In, MarshalAs(UnmanagedType.BStr)] string Item);
    }

    /// <summary>
    /// Generic form field wrapper with only the shared rectangle and action members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("1362E46D-2C37-492F-A65A-BAFF4B6E1F32"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class gtPDFFormFieldXClass : IgtPDFFormFieldX, gtPDFFormFieldX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
    }

    /// <summary>
    /// List box wrapper: the shared form surface plus AddItem under a different dispatch identifier
    /// than the combo box.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B264B96D-CBF6-4408-B682-D8B38EE7E01B"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class gtPDFFormListBoxXClass : IgtPDFFormListBoxX, gtPDFFormListBoxX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
        /// <summary>
        /// Sends Item as a BSTR and returns the int the COM method produces.
        /// </summary>
        [DispId(0x12f)]
        public virtual extern int AddItem([In, MarshalAs(UnmanagedType.BStr)] string Item);
    }

    /// <summary>
    /// Push button wrapper with only the shared rectangle and action members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("489F46D8-4CE4-4A9A-8E65-B46364E6491F")]
    public class gtPDFFormPushButtonXClass : IgtPDFFormPushButtonX, gtPDFFormPushButtonX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
    }

    /// <summary>
    /// Radio button wrapper whose AddItem takes a full appearance and position for each item.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6AC6C2AF-3FB9-472A-A31A-0E7AD0104ECE")]
    public class gtPDFFormRadioButtonXClass : IgtPDFFormRadioButtonX, gtPDFFormRadioButtonX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
        /// <summary>
        /// Besides the value as a BSTR, takes a border and a background color as OLE_COLOR values
        /// and the item's own rectangle. Under the OLE_COLOR convention an RGB color packs red in
        /// the low byte, so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(0x130)]
        public virtual extern int AddItem([In, MarshalAs(UnmanagedType.BStr)] string ItemValue, [In, ComAliasName("stdole.OLE_COLOR")] uint BorderColor, [In, ComAliasName("stdole.OLE_COLOR")] uint BackgroundColor, [In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    }

    /// <summary>
    /// Radio item wrapper with only the shared rectangle and action members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("EB07C614-F361-44F4-B9CD-629217B32706")]
    public class gtPDFFormRadioItemXClass : IgtPDFFormRadioItemX, gtPDFFormRadioItemX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
    }

    /// <summary>
    /// Text field wrapper with only the shared rectangle and action members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("076767E4-086B-4C15-8FF3-07CD94BA1B70"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class gtPDFFormTextFieldXClass : IgtPDFFormTextFieldX, gtPDFFormTextFieldX
    {
        [DispId(0xd8)]
        public virtual extern void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0xd9)]
        public virtual extern void GetRect(out double Left, out double Top, out double Right, out double Bottom);
        [DispId(0xcb)]
        public virtual extern void SetGoToAction([In, MarshalAs(UnmanagedType.Interface)] IgtPDFGoToActionX Action);
        [DispId(0xcd)]
        public virtual extern void SetGoToRAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFGoToRActionX Action);
        [DispId(0xd3)]
        public virtual extern void SetLaunchAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFLaunchActionX Action);
        [DispId(0xda)]
        public virtual extern void SetJavaScriptAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFJavaScriptActionX Action);
        [DispId(0xdb)]
        public virtual extern void SetURIAction([In, MarshalAs(UnmanagedType.Interface)] gtPDFURIActionX Action);
    }

    /// <summary>
    /// Free text annotation wrapper exposing only SetBounds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("9268FD01-9FAF-48E1-97F3-085BD0170D57"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class gtPDFFreeTextAnnotationXClass : IgtPDFFreeTextAnnotationX, gtPDFFreeTextAnnotationX
    {
        /// <summary>
        /// Same signature as the file attachment's SetBounds but dispatch identifier 0xd3 instead
        /// of 0xd0, since each interface numbers its own members.
        /// </summary>
        [DispId(0xd3)]
        public virtual extern void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    }

    /// <summary>
    /// Image element wrapper exposing only SaveToFile.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("4CAE9853-BE36-40FA-8CDF-CF883906EA18"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class gtPDFImageElementXClass : IgtPDFImageElementX, gtPDFImageElementX
    {
        /// <summary>
        /// Sends FileName as a BSTR; because the method is not marked PreserveSig, a failing
        /// HRESULT from the COM method surfaces as a managed exception rather than a return value.
        /// </summary>
        [DispId(0x12f)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Ink annotation wrapper exposing only SetBounds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("4411CE4E-83D3-49B2-A355-1032C528370B")]
    public class gtPDFInkAnnotationXClass : IgtPDFInkAnnotationX, gtPDFInkAnnotationX
    {
        /// <summary>
        /// Takes the bounds as Left, Top, Right, Bottom in that order, with dispatch identifier
        /// 0xd3 as on the free text annotation.
        /// </summary>
        [DispId(0xd3)]
        public virtual extern void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    }
}
