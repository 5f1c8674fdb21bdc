/*
 * Hosts an ActiveX outline-tree control inside a Windows Forms AxHost, so a form can place it and
 * use its COM interface through ordinary .NET properties and methods. AxHost creates the COM
 * object from the class id, and the overrides at the end plug into that lifecycle:
 * AttachInterfaces caches the control's interface in ocx, CreateSink connects an event receiver
 * through a connection point, and DetachSink disconnects it on teardown. Nearly all public members
 * forward straight to ocx and throw InvalidActiveXStateException while it is null, so they only
 * work once the control exists. Enabled and Font are the exceptions: they fall back to the host's
 * own values and stay usable before creation. The second class, the event receiver, holds a
 * reference to the wrapper it was built for.
 */
using System.Windows.Forms;

namespace AxPDFtoolkitX {
    /// <summary>
    /// ToolboxItem(true) puts the wrapper in the designer toolbox, and DesignTimeVisible(true) lets
    /// it appear on the design surface. The class id in ClsidAttribute is written without braces in
    /// the constructor call below, and both spell the same identifier.
    /// </summary>
    [global::System.ComponentModel.ToolboxItemAttribute(true)]
    [global::System.Windows.Forms.AxHost.ClsidAttribute("{0f515fdd-d495-4f91-8741-b76b45b230dd}")]
    [global::System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxgtPDFOutlineViewerX : global::System.Windows.Forms.AxHost {
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every non-overridden member checks it and throws
        /// InvalidActiveXStateException naming the member and the access kind, so the failing call
        /// can be identified.
        /// </summary>
        private global::PDFtoolkitX.IgtPDFOutlineViewerX ocx;

        /// <summary>
        /// Receives the control's event calls and is kept alive for as long as the connection point
        /// cookie exists.
        /// </summary>
        private AxgtPDFOutlineViewerXEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle of the event connection, needed to disconnect in DetachSink. It stays null if
        /// CreateSink failed.
        /// </summary>
        private global::System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The GUID passed to the base constructor must match the ClsidAttribute on the class,
        /// because AxHost uses it to create the COM object. Registering the About box delegate lets
        /// the designer show the control's own About dialog.
        /// </summary>
        public AxgtPDFOutlineViewerX() : 
                base("0f515fdd-d495-4f91-8741-b76b45b230dd") {
            // The delegate only stores a reference to AboutBox, so registering it here is fine
            // even though ocx is still null. The method itself throws if the designer invokes it
            // before the control is attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Serialization is hidden on this and on every other wrapped property, so the designer
        /// does not write their values into form code; the control keeps its own state instead.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual string About {
            // Each wrapped accessor follows the same two-step shape: guard on ocx, then make one
            // call on the COM interface. The only difference between the getter's and the setter's
            // exception is the ActiveXInvokeKind value.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No value is cached in the wrapper, so each read is a fresh call across COM to
                // the member with DispId 203, and it returns whatever the control reports at that
                // moment.
                return ocx.About;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The string goes to the control unchecked. Whether a null or empty value is
                // accepted is up to the control, not this wrapper.
                ocx.About = value;
            }
        }
        
        /// <summary>
        /// DispId 204 binds this property to that dispatch member of the control. The flag passes
        /// through unchanged in both directions, and this side performs no check on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoExpand {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoExpand", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoExpand;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoExpand", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoExpand = value;
            }
        }
        
        /// <summary>
        /// The type is an enum from the interop assembly. Because a C# enum variable can hold any
        /// value of its underlying type, an integer cast to this enum that matches no named member
        /// still reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::PDFtoolkitX.TxBevelCut BevelInner {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelInner;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelInner = value;
            }
        }
        
        /// <summary>
        /// BevelOuter shares its enum type with BevelInner, so the same set of values applies to
        /// both and each edge is set on its own. Changing one does not touch the other on this
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::PDFtoolkitX.TxBevelCut BevelOuter {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelOuter;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelOuter = value;
            }
        }
        
        /// <summary>
        /// The value is forwarded as is. This wrapper does not relate BevelKind to BevelInner or
        /// BevelOuter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::PDFtoolkitX.TxBevelKind BevelKind {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelKind", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelKind;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelKind", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelKind = value;
            }
        }
        
        /// <summary>
        /// The type is the interop enum, not System.Windows.Forms.BorderStyle. The two are separate
        /// types, and a value of one cannot be assigned to the other without an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::PDFtoolkitX.TxBorderStyle BorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// The control stores colour as an unsigned OLE colour, as the ComAliasName shows. The
        /// getter and setter convert between that form and System.Drawing.Color, so callers never
        /// handle the raw integer.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32"), System.Runtime.InteropServices.DispIdAttribute(-501)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.Drawing.Color Color {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor is a static AxHost helper that reads the OLE colour in
                // 0x00BBGGRR order. For example, a raw value of 0x000000FF has red in the low byte
                // and comes back as a Color with R=255, G=0, B=0.
                return GetColorFromOleColor(ocx.Color);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // This is the reverse conversion. Color.FromArgb(255, 0, 0) becomes 0x000000FF
                // before it reaches the control. The alpha channel has no place in an OLE colour,
                // so transparency set on the managed Color does not reach the control.
                ocx.Color = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The flag is the control's own 3D setting. The host window has no counterpart, so only
        /// the COM control is affected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Ctl3D {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctl3D;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctl3D = value;
            }
        }

        /// <summary>
        /// The cursor value is an interop enum and is forwarded unchanged. It belongs to the
        /// control's own drag handling, not to the Windows Forms drag-and-drop properties on the
        /// host.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual global::PDFtoolkitX.TxCursor DragCursor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DragCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DragCursor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DragCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DragCursor = value;
            }
        }
        
        /// <summary>
        /// DragMode is read and written only on the control. Windows Forms drag events on the host
        /// are not driven by this value in the code shown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::PDFtoolkitX.TxDragMode DragMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DragMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DragMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DragMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DragMode = value;
            }
        }

        /// <summary>
        /// Because Enabled overrides Control.Enabled, code that holds this wrapper as a plain
        /// Control still reaches this version. Disabling a parent container that sets Enabled
        /// through Control therefore goes through the same logic.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true), System.Runtime.InteropServices.DispIdAttribute(-514)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            // Reads come from the control only when it exists and its properties are valid.
            // Otherwise the host's own value is returned, so the designer and early layout code
            // can read Enabled before the control is created.
            get {
                // Both conditions must hold before the control is queried. While PropsValid
                // returns false, reads fall through to the host value even though ocx is already
                // set.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            // The host value is set first and always, so a value assigned before the control
            // exists is kept on the host side. The control receives it only if it is already
            // attached, and no exception is thrown when it is not.
            set {
                // Writing base.Enabled first keeps the host window state in line with the
                // requested value. That holds even if the following COM call throws.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Font overrides Control.Font in the same way as Enabled, so font changes made through a
        /// Control reference, including ambient font changes applied by Windows Forms, pass through
        /// this accessor.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.Runtime.InteropServices.DispIdAttribute(-512), System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override global::System.Drawing.Font Font {
            // As with Enabled, the host Font is returned until the control is created and its
            // properties are valid. GetFontFromIFont converts the control's OLE font into a
            // System.Drawing.Font.
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    // GetFontFromIFont is a static AxHost helper that builds a System.Drawing.Font
                    // from the OLE font object the control returns. A new managed Font is produced
                    // on each read while the control is attached.
                    return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            // The host font is updated even with no control attached. When one is attached, the
            // font is converted to an OLE IFontDisp, because the control's Font property takes
            // that COM type rather than a managed Font.
            set {
                base.Font = value;
                if ((this.ocx != null)) {
                    // GetIFontFromFont returns object, so the cast to stdole.IFontDisp is what
                    // lets the result be assigned to the interface property, which is typed as
                    // that COM interface.
                    ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// HideSelection is a plain flag forwarded to DispId 212. No host-side state is kept for
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool HideSelection {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HideSelection;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HideSelection = value;
            }
        }
        
        /// <summary>
        /// Like the other flags here, HotTrack is stored only in the control. Reading it before
        /// creation throws rather than returning a default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool HotTrack {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HotTrack", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HotTrack;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HotTrack", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HotTrack = value;
            }
        }
        
        /// <summary>
        /// The int passes through unchecked, so negative or very large indents are not rejected on
        /// this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Indent {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Indent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Indent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Indent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Indent = value;
            }
        }
        
        /// <summary>
        /// ParentColor and Color are separate COM members. Setting ParentColor here does not change
        /// the value the Color property later returns on this side, because that value is read from
        /// the control on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ParentColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentColor = value;
            }
        }
        
        /// <summary>
        /// ParentCtl3D is forwarded separately from Ctl3D. The wrapper does not link or reconcile
        /// the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ParentCtl3D {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentCtl3D;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentCtl3D = value;
            }
        }
        
        /// <summary>
        /// ReadOnly is the control's own flag. It does not prevent calls on this wrapper such as
        /// ClearSelection or AlphaSort, which are forwarded regardless of its value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ReadOnly {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ReadOnly;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ReadOnly = value;
            }
        }
        
        /// <summary>
        /// RowSelect is forwarded without checks. Its effect on how selection is drawn lies
        /// entirely within the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool RowSelect {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RowSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RowSelect;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RowSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RowSelect = value;
            }
        }
        
        /// <summary>
        /// ShowButtons, ShowLines and ShowRoot are three independent flags with consecutive
        /// DispIds, 219 to 221. Each one is forwarded on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowButtons {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowButtons", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowButtons;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowButtons", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowButtons = value;
            }
        }

        /// <summary>
        /// The value goes directly to the control. No host-side layout is recomputed here when it
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowLines {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowLines;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowLines = value;
            }
        }
        
        /// <summary>
        /// ShowRoot is the last of the three tree display flags. Like the others, it throws while
        /// ocx is null instead of falling back to a default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowRoot {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowRoot", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowRoot;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowRoot", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowRoot = value;
            }
        }
        
        /// <summary>
        /// Named CtlVisible, not Visible, so it does not hide Control.Visible on the host. It reads
        /// and writes the control's own Visible property, separate from whether the host window is
        /// shown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The interop member is named Visible, so a search for CtlVisible in the interop
                // interface finds nothing. The rename exists only on this side.
                return ocx.Visible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Active is read and written on the control with DispId 223. Its relation to the host
        /// window's focus or activation state is not handled here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Active {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Active;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Active = value;
            }
        }
        
        /// <summary>
        /// Read-only. The string is reported by the control itself, so it reflects the version of
        /// the registered COM component, not of this assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Version {
            // There is no setter, so assigning Version does not compile. Reading it before
            // creation throws, as the other guarded members do.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Version;
            }
        }

        /// <summary>
        /// Read-only, with no setter. Because it is a uint, a caller comparing it against a signed
        /// value needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual uint SelectionCount {
            // Browsable(false) keeps the count out of the property grid, so it is reached only
            // from code at run time after the control exists.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SelectionCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectionCount;
            }
        }
        
        /// <summary>
        /// This declaration has the same name as the protected Control.DoubleBuffered but does not
        /// override it. It therefore reads and writes the control's own flag and leaves the host
        /// window's double-buffering setting alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual bool DoubleBuffered {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoubleBuffered;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// AlignDisabled is read-only and hidden from the property grid. The wrapper only reports
        /// what the control returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual bool AlignDisabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// VisibleDockClientCount is a read-only int taken from the control on every read, so the
        /// value can differ from one call to the next as the control changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual int VisibleDockClientCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VisibleDockClientCount;
            }
        }
        
        /// <summary>
        /// Links the outline to a loaded document. It is hidden from the property grid and not
        /// serialized, so it has to be set in code at run time, after the control has been created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual global::PDFtoolkitX.gtPDFDocumentX PDFDocument {
            // The document object is handed to the control as given, and the getter returns what
            // the control holds. A null assignment is not checked here.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PDFDocument", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFDocument;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PDFDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFDocument = value;
            }
        }
        
        /// <summary>
        /// Links the outline to a page viewer. Like PDFDocument, it has to be assigned in code
        /// after the control exists, because the designer neither shows nor saves it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual global::PDFtoolkitX.gtPDFViewerX PDFViewer {
            // The viewer reference is forwarded unchanged in both directions. The wrapper does not
            // check that it belongs to the same document as PDFDocument.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PDFViewer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDFViewer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PDFViewer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDFViewer = value;
            }
        }
        
        /// <summary>
        /// BevelEdgeLeft, BevelEdgeTop, BevelEdgeRight and BevelEdgeBottom are four separate flags
        /// with DispIds 237 to 240, one per side. Each is set on its own, and there is no combined
        /// edge value on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BevelEdgeLeft {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelEdgeLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelEdgeLeft = value;
            }
        }
        
        /// <summary>
        /// The top edge flag is independent of the other three edges.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BevelEdgeTop {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelEdgeTop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelEdgeTop = value;
            }
        }
        
        /// <summary>
        /// The right edge flag is forwarded unchanged, like the other edges.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BevelEdgeRight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelEdgeRight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelEdgeRight = value;
            }
        }
        
        /// <summary>
        /// The bottom edge flag completes the set of four. Setting all four to false is passed
        /// through like any other combination.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BevelEdgeBottom {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelEdgeBottom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelEdgeBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelEdgeBottom = value;
            }
        }
        
        /// <summary>
        /// BevelWidth is an int sent to the control without range checks, so zero or negative
        /// widths reach it unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BevelWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BevelWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelWidth = value;
            }
        }

        /// <summary>
        /// BorderWidth is separate from BevelWidth. Both are plain ints forwarded unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BorderWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderWidth = value;
            }
        }
        
        /// <summary>
        /// Forwards the key to the control and returns its result unchanged. It can only be called
        /// once the control is attached, so licence activation cannot run from the constructor.
        /// </summary>
        public virtual bool ActivateLicense(string licenseKey) {
            // The key is not validated here. Null, empty or malformed strings all go to the
            // control, and the bool it returns is the only signal of success.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ActivateLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ActivateLicense(licenseKey);
        }    

        /// <summary>
        /// This is the method the constructor registered as the About box delegate. When the
        /// designer opens the About dialog, control reaches here and then goes to the COM object.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// InitiateAction takes no arguments and returns nothing. Any failure inside the control
        /// surfaces only as an exception from the COM call.
        /// </summary>
        public virtual void InitiateAction() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.InitiateAction();
        }
        
        /// <summary>
        /// keepPrimary is passed to the control as given, and this wrapper does not interpret it.
        /// </summary>
        public virtual void ClearSelection(bool keepPrimary) {
            // The call is forwarded once with the flag as given. The wrapper keeps no record of
            // what was selected before.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearSelection(keepPrimary);
        }
        
        /// <summary>
        /// FullExpand and FullCollapse are simple forwards with no return value. The wrapper does
        /// not check whether a document is linked before calling them.
        /// </summary>
        public virtual void FullExpand() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FullExpand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FullExpand();
        }
        
        /// <summary>
        /// This call is forwarded without arguments. Calling it on an already collapsed tree is
        /// passed to the control like any other call.
        /// </summary>
        public virtual void FullCollapse() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FullCollapse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FullCollapse();
        }
        
        /// <summary>
        /// aRecurse is forwarded unchanged, and the control's success flag is returned to the
        /// caller.
        /// </summary>
        public virtual bool AlphaSort(bool aRecurse) {
            // The bool passes through both ways, so the caller must check the result. A false
            // return raises no exception here.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AlphaSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AlphaSort(aRecurse);
        }
        
        /// <summary>
        /// The multicaster is created before the connection point is opened, so the cookie always
        /// refers to the current multicaster instance. Any exception is swallowed, so a control
        /// whose events cannot be connected still loads and runs, just without events, and cookie
        /// stays null.
        /// </summary>
        protected override void CreateSink() {
            // Both assignments sit in one try block. If the multicaster is created but the cookie
            // constructor throws, eventMulticaster stays set while cookie does not.
            try {
                eventMulticaster = new AxgtPDFOutlineViewerXEventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for the given event
                // interface on ocx and registers eventMulticaster with it. This uses ocx, so it
                // depends on the interface already having been cached.
                cookie = new global::System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(global::PDFtoolkitX.IgtPDFOutlineViewerXEvents));
            }
            catch (global::System.Exception ) {
            }
        }
        
        /// <summary>
        /// Disconnect runs only when a sink was attached. If CreateSink failed, cookie is null and
        /// the resulting exception is swallowed here, so teardown never throws for a control that
        /// had no events.
        /// </summary>
        protected override void DetachSink() {
            try {
                // cookie is not set back to null after Disconnect. A later CreateSink call assigns
                // a fresh cookie and multicaster in its place.
                cookie.Disconnect();
            }
            catch (global::System.Exception ) {
            }
        }
        
        /// <summary>
        /// All wrappers in this class go through ocx. If the cast or GetOcx fails, the exception is
        /// swallowed and ocx stays null, after which every guarded property and method throws
        /// InvalidActiveXStateException rather than a null reference error.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the underlying COM object as object. The cast succeeds only if
                // that object exposes the control's interface, and a failed cast is caught below,
                // leaving ocx null.
                this.ocx = ((global::PDFtoolkitX.IgtPDFOutlineViewerX)(this.GetOcx()));
            }
            catch (global::System.Exception ) {
            }
        }
    }
    
    /// <summary>
    /// Receives the control's COM events through IgtPDFOutlineViewerXEvents. It declares no
    /// handlers, so no outline events reach the parent control.
    /// </summary>
    public class AxgtPDFOutlineViewerXEventMulticaster : global::PDFtoolkitX.IgtPDFOutlineViewerXEvents {
        /// <summary>
        /// Assigned only in the constructor. It links event calls back to the wrapper that created
        /// this receiver in CreateSink.
        /// </summary>
        private AxgtPDFOutlineViewerX parent;

        /// <summary>
        /// Holds the parent so that event calls can be forwarded to it.
        /// </summary>
        public AxgtPDFOutlineViewerXEventMulticaster(AxgtPDFOutlineViewerX parent) {
            // The reference is stored as given, and a null parent is not rejected here.
            this.parent = parent;
        }

    }
}
