/*
 * Wraps a printer component as a Windows Forms control so that code and the designer can use it.
 * Once AxHost has created the component, it calls AttachInterfaces, which stores the typed
 * interface in ocx. It also calls CreateSink, which connects an AxgtPDFPrinterXEventMulticaster to
 * relay the component's show and close notifications. Every property and method checks ocx and
 * throws InvalidActiveXStateException while it is null, so members work only after the component
 * is attached. Enabled is the one member that keeps a base-control value and works without the
 * component. The multicaster calls the internal Raise methods, which fire OnShow and OnClose with
 * the wrapper as sender.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AxHost = System.Windows.Forms.AxHost;

namespace AxPDFtoolkitX
{
    /// <summary>
    /// The class id here must match the string passed to the base constructor, or the host will
    /// create a different component than the one it is registered under.
    /// </summary>
    [AxHost.ClsidAttribute("{e840918e-4eff-4715-a4b0-613a287d9611}")]
    [DesignTimeVisible(true)]
    [ToolboxItem(true)]
    public class AxgtPDFPrinterX : AxHost
    {
        /// <summary>
        /// The component's typed interface, null until AttachInterfaces succeeds. Every null check
        /// in this class tests this field, and every forwarded member reaches the component through
        /// it.
        /// </summary>
        private PDFtoolkitX.IgtPDFPrinterX ocx;
        /// <summary>
        /// Event receiver built in CreateSink and passed to the connection. Keeping it in a field
        /// holds a managed reference to the object the component calls back into.
        /// </summary>
        private AxgtPDFPrinterXEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle created in CreateSink, or still null if that step threw before
        /// assignment; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base constructor takes the same class id without braces; the component is created
        /// from it.
        /// </summary>
        public AxgtPDFPrinterX() : base("e840918e-4eff-4715-a4b0-613a287d9611")
        {
            // Routes the designer's About command to AboutBox, which throws while no component is
            // attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        #region PROPERTIES

        /// <summary>
        /// Every wrapped property throws InvalidActiveXStateException when the component interface
        /// is missing, instead of failing with a null reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(203)]
        public virtual string About
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.PropertyGet);
                // Each read calls into the component again. Nothing is cached here, so the value
                // is whatever the component reports at that moment.
                return ocx.About;
            }

            set
            {
                // Writes are forwarded as well; whether the component keeps or ignores a new About
                // value is decided on its side.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.About = value;
            }
        }

        /// <summary>
        /// The enum type comes from the component's type library. Values pass through unchanged, so
        /// any range check on an unusual numeric value happens in the component.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(206)]
        public virtual PDFtoolkitX.TxgtPDFPageScaling Scaling
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Scaling", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Scaling;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Scaling", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Scaling = value;
            }
        }

        /// <summary>
        /// Only a getter is declared, so assigning Version is a compile error rather than a runtime
        /// failure.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(207)]
        public virtual string Version
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Version;
            }
        }

        /// <summary>
        /// The flag goes straight to the component with no local copy, so a read returns whatever
        /// the component currently stores, not necessarily the last value set here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(208)]
        public virtual bool ShowSetupDialog
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowSetupDialog", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowSetupDialog;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowSetupDialog", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowSetupDialog = value;
            }
        }

        /// <summary>
        /// Enum pass-through like Scaling; the wrapper neither validates nor converts the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(209)]
        public virtual PDFtoolkitX.TxgtTextOutputPrecision TextOutputPrecision
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextOutputPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TextOutputPrecision;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextOutputPrecision", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TextOutputPrecision = value;
            }
        }

        /// <summary>
        /// Collate and Copies are independent forwards, and this wrapper does not relate one to the
        /// other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(210)]
        public virtual bool Collate
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Collate", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Collate;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Collate", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Collate = value;
            }
        }

        /// <summary>
        /// The int is passed as given. Zero, negative or very large counts are not checked here and
        /// are left to the component to accept or reject.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(211)]
        public virtual int Copies
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Copies", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Copies;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Copies", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Copies = value;
            }
        }

        /// <summary>
        /// FromPage, ToPage, MinPage and MaxPage are separate forwards with no cross-checks. For
        /// example, setting FromPage to 5 and ToPage to 2 reaches the component unchanged. Setting
        /// several in a row is a series of independent calls, not one atomic update.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(212)]
        public virtual int FromPage
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FromPage", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FromPage;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FromPage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FromPage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(213)]
        public virtual int MinPage
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MinPage", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MinPage;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MinPage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MinPage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(214)]
        public virtual int MaxPage
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MaxPage", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MaxPage;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MaxPage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MaxPage = value;
            }
        }

        /// <summary>
        /// PrintToFile and PrnOptPrintToFile have different dispatch ids and are separate component
        /// members; setting one here does not touch the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(215)]
        public virtual bool PrintToFile
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrintToFile", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrintToFile;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrintToFile", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrintToFile = value;
            }
        }

        /// <summary>
        /// Enum pass-through; how this value combines with the page numbers above is handled by the
        /// component.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(216)]
        public virtual PDFtoolkitX.TxPrintRange PrintRange
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrintRange", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrintRange;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrintRange", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrintRange = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(217)]
        public virtual int ToPage
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ToPage", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ToPage;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ToPage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ToPage = value;
            }
        }

        /// <summary>
        /// Enabled is kept in the base control and in the component, so the two stay in step after
        /// a set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        [Browsable(false)]
        public override bool Enabled
        {
            // Example: with ocx null, setting Enabled to false and then reading it returns false
            // from the base value. Once the component is attached and PropsValid is true, a read
            // returns the component's own flag instead.
            get
            {
                // Before the component is attached, or while its properties are not valid, the
                // base value is returned instead of asking the component.
                if (ocx != null && PropsValid())
                    return ocx.Enabled;
                return base.Enabled;
            }

            set
            {
                // The base value is set first so it is kept even when no component is attached
                // yet.
                base.Enabled = value;
                // The component is updated only when it is attached. AttachInterfaces does not
                // push an earlier base value to it, so the later sets are what reach the
                // component.
                if (ocx != null)
                    ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Named CtlVisible so it does not clash with the control's own Visible; it reads and
        /// writes only the component's visibility.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(226)]
        public virtual bool CtlVisible
        {
            // Reads ocx.Visible rather than base.Visible, so this value and the control's own
            // Visible property are separate and can hold different values.
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Visible;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Visible = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(218)]
        public virtual bool PrnOptPrintToFile
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptPrintToFile", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrnOptPrintToFile;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptPrintToFile", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrnOptPrintToFile = value;
            }
        }

        /// <summary>
        /// Each PrnOpt flag is its own component property with its own dispatch id. This wrapper
        /// sets them independently and applies no interplay between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(219)]
        public virtual bool PrnOptPageNums
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptPageNums", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrnOptPageNums;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptPageNums", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrnOptPageNums = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(220)]
        public virtual bool PrnOptSelection
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrnOptSelection;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptSelection", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrnOptSelection = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(221)]
        public virtual bool PrnOptWarning
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptWarning", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrnOptWarning;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptWarning", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrnOptWarning = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(223)]
        public virtual bool PrnOptHelp
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptHelp", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrnOptHelp;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptHelp", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrnOptHelp = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(224)]
        public virtual bool PrnOptDisablePrintToFile
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptDisablePrintToFile", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrnOptDisablePrintToFile;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrnOptDisablePrintToFile", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrnOptDisablePrintToFile = value;
            }
        }

        /// <summary>
        /// Enum pass-through; the wrapper does not map this value to a Windows Forms cursor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(225)]
        public virtual PDFtoolkitX.TxCursor CursorStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CursorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CursorStyle;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CursorStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CursorStyle = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps these object-valued members out of the property grid, and Hidden
        /// serialization stops the designer from writing them into generated code. The wrapper
        /// stores none of these objects: the setter hands the reference to the component and the
        /// getter returns what the component holds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(227)]
        [Browsable(false)]
        public virtual PDFtoolkitX.gtPDFDocumentX PDFDocument
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PDFDocument", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PDFDocument;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PDFDocument", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PDFDocument = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(233)]
        [Browsable(false)]
        public virtual PDFtoolkitX.gtAdvancedPrinterSettingsX AdvancedPrinterSettings
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AdvancedPrinterSettings", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AdvancedPrinterSettings;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AdvancedPrinterSettings", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AdvancedPrinterSettings = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(234)]
        [Browsable(false)]
        public virtual PDFtoolkitX.gtPrinterCapabilitiesX PrinterCapabilities
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrinterCapabilities", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrinterCapabilities;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PrinterCapabilities", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrinterCapabilities = value;
            }
        }

        /// <summary>
        /// Enum pass-through; any check on the angle happens in the component.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(204)]
        public virtual PDFtoolkitX.TxgtRotationAngle RotationAngle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RotationAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RotationAngle;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RotationAngle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RotationAngle = value;
            }
        }

        /// <summary>
        /// Typed as object because the component's interface declares this member as a variant;
        /// callers must pass a value the component accepts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(205)]
        public virtual object AutoRotate
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AutoRotate", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutoRotate;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AutoRotate", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoRotate = value;
            }
        }

        #endregion PROPERTIES

        #region EVENTS

        /// <summary>
        /// Raised through RaiseOnOnShow when the component's show notification reaches the
        /// multicaster. Handlers get this wrapper as sender and an empty EventArgs.
        /// </summary>
        public event EventHandler OnShow;

        /// <summary>
        /// Raised through RaiseOnOnClose in the same way as OnShow. It never fires if CreateSink
        /// failed to connect.
        /// </summary>
        public event EventHandler OnClose;

        #endregion EVENTS

        #region METHODS

        /// <summary>
        /// Returns the component's own success flag; no exception is raised here when the name
        /// matches no printer.
        /// </summary>
        public virtual bool SelectPrinterByName(string printerName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SelectPrinterByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The name, including null or an empty string, is passed on unchecked; the component
            // decides what matches.
            return ocx.SelectPrinterByName(printerName);
        }

        /// <summary>
        /// The valid index range is decided by the component, not checked here.
        /// </summary>
        public virtual bool SelectPrinterByIndex(int printerIndex)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SelectPrinterByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SelectPrinterByIndex(printerIndex);
        }

        /// <summary>
        /// Returns whatever the component hands back, typed as object, so callers must cast it
        /// themselves.
        /// </summary>
        public virtual object GetInstalledPrinters()
        {
            // The returned object is not inspected or copied here. A caller expecting a list must
            // cast it to whatever type the component actually returns.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetInstalledPrinters", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetInstalledPrinters();
        }

        public virtual void Reset()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
            // This wrapper keeps no state of its own, so whatever Reset restores is decided by the
            // component.
            ocx.Reset();
        }

        /// <summary>
        /// Returns the component's result for the key; a false result is not turned into an
        /// exception.
        /// </summary>
        public virtual bool ActivateLicense(string licenseKey)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ActivateLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The key is passed as given. The boolean result is the only feedback, so callers must
            // test it rather than expect an exception.
            return ocx.ActivateLicense(licenseKey);
        }

        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Apart from the null check, the dialog is shown entirely by the component.
            ocx.AboutBox();
        }

        public virtual void InitiateAction()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            // A plain forward with no arguments or result; any effect is the component's.
            ocx.InitiateAction();
        }

        /// <summary>
        /// Named CtlPaint so it does not clash with the control's own paint handling; it asks the
        /// component to paint.
        /// </summary>
        public virtual void CtlPaint()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CtlPaint", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Only asks the component to paint and does not invalidate or repaint the host control
            // itself.
            ocx.Paint();
        }

        #endregion METHODS

        #region HELPERS

        public virtual void PrintDoc()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Takes no arguments, so any document or settings it uses are those the component
            // already holds from earlier property sets.
            ocx.PrintDoc();
        }

        /// <summary>
        /// Connects a new event receiver to the component's event interface so the show and close
        /// notifications reach this control.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure here is swallowed, including a component that does not expose the event
            // interface. Properties and methods still work, but OnShow and OnClose then never
            // fire.
            try
            {
                // The receiver gets this control so its callbacks can reach the internal Raise
                // methods.
                eventMulticaster = new AxgtPDFPrinterXEventMulticaster(this);
                // The cookie keeps the connection open and is what DetachSink later uses to break
                // it.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(PDFtoolkitX.IgtPDFPrinterXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Breaks the event connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // After a successful disconnect, the component no longer calls the receiver, even
            // though eventMulticaster still references it.
            try
            {
                // If CreateSink failed, the cookie is null; the resulting exception is swallowed
                // like any other.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the typed component interface that every member of this class calls through.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails the exception is swallowed and the interface stays null, so
                // each later call throws InvalidActiveXStateException.
                ocx = (PDFtoolkitX.IgtPDFPrinterX)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raises OnShow only when a handler is attached; the null-conditional call covers an empty
        /// handler list.
        /// </summary>
        internal void RaiseOnOnShow(object sender, EventArgs e)
        {
            // Passes the sender it receives, which is the wrapper when called from the
            // multicaster.
            OnShow?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises OnClose only when a handler is attached.
        /// </summary>
        internal void RaiseOnOnClose(object sender, EventArgs e)
        {
            OnClose?.Invoke(sender, e);
        }

        #endregion HELPERS
    }

    /// <summary>
    /// Receives the printer component's show and close notifications and raises them on the owning
    /// host control with empty arguments.
    /// </summary>
    public class AxgtPDFPrinterXEventMulticaster : PDFtoolkitX.IgtPDFPrinterXEvents
    {
        /// <summary>
        /// Owning wrapper, set once in the constructor; both callbacks forward to it.
        /// </summary>
        private AxgtPDFPrinterX parent;

        public AxgtPDFPrinterXEventMulticaster(AxgtPDFPrinterX parent)
        {
            this.parent = parent;
        }

        public virtual void OnShow()
        {
            // A fresh EventArgs is created for each call because the component's notification
            // carries no data to pass on.
            EventArgs e = new System.EventArgs();
            // The host is passed as sender so handlers see the wrapper control, not this receiver.
            parent.RaiseOnOnShow(parent, e);
        }

        public virtual void OnClose()
        {
            EventArgs e = new System.EventArgs();
            // Same pattern as OnShow: the wrapper is the sender, so handlers never see this
            // receiver.
            parent.RaiseOnOnClose(parent, e);
        }
    }
}
