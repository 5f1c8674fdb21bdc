/*
 * Wraps the search panel ActiveX control so it can be hosted on a Windows Forms surface. The
 * AxHost base creates the COM control from the class id and then calls AttachInterfaces, which
 * stores the created object in the ocx field; the other members forward to that field. Methods and
 * most properties throw InvalidActiveXStateException while ocx is null, whereas Enabled and Font
 * fall back to the host's own values. Color and Font are converted between .NET and OLE forms on
 * each access, and two object properties link the panel to a document object and a viewer object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using AxPDFtoolkitX;

namespace AxPDFtoolkitX
{
	/// <summary>
	/// ToolboxItem and DesignTimeVisible let the Forms designer offer and show the control; the
	/// Clsid attribute names the COM class with the same id string the constructor passes to the
	/// base.
	/// </summary>
	[System.ComponentModel.ToolboxItemAttribute(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{0d6b0d7e-8ee4-48e9-b6e0-c421faa7be24}")]
	[System.ComponentModel.DesignTimeVisibleAttribute(true)]
	public class AxgtPDFSearchPanelX : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed reference to the created COM control, null until AttachInterfaces assigns it; the
		/// guard at the top of each forwarding member tests it before any call goes through.
		/// </summary>
		private PDFtoolkitX.IgtPDFSearchPanelX ocx;

		/// <summary>
		/// Only hands the class id to AxHost; creating the COM object and calling AttachInterfaces
		/// are left to the base class, so ocx is still null when the constructor returns.
		/// </summary>
		public AxgtPDFSearchPanelX() : base("0d6b0d7e-8ee4-48e9-b6e0-c421faa7be24")
		{
			// Registers AboutBox with AxHost so the designer's About command routes to the COM
			// control's own dialog; if that command runs before the control exists, AboutBox
			// throws.
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		#region " Methods "

		/// <summary>
		/// Passes the key through and returns the control's answer unchanged; the wrapper adds no
		/// check of its own, so how an empty or wrong key is handled is decided by the COM control.
		/// </summary>
		public virtual bool ActivateLicense([System.Runtime.InteropServices.InAttribute()] string licenseKey)
		{
			// Calling before the COM object is attached raises InvalidActiveXStateException,
			// naming the member and the kind of access, rather than a NullReferenceException; the
			// properties below repeat this guard with PropertyGet or PropertySet.
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActivateLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ActivateLicense(licenseKey);
		}

		public virtual void AboutBox()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}

		#endregion

		#region " Properties "

		/// <summary>
		/// Hidden serialization keeps the Forms designer from emitting these properties as
		/// assignments in generated code; values set at design time do not appear there.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(201)]
		public virtual string About
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("About", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.About;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("About", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.About = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(202)]
		public virtual bool Active
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The wrapper keeps no copy of the flag; each read and write is a direct call to
				// the COM control, which holds the only value.
				return this.ocx.Active;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Active = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(204)]
		public virtual bool AutoSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoSize = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(205)]
		public virtual PDFtoolkitX.TxBevelCut BevelInner
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BevelInner", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BevelInner;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BevelInner", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BevelInner = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(206)]
		public virtual PDFtoolkitX.TxBevelCut BevelOuter
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BevelOuter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BevelOuter;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BevelOuter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BevelOuter = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(207)]
		public virtual PDFtoolkitX.TxBorderStyle BorderStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderStyle = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(208)]
		public virtual bool Ctl3D
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctl3D", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Ctl3D;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctl3D", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Ctl3D = value;
			}
		}

		/// <summary>
		/// Id -501 is the standard COM back-color id, and the alias marks the COM side as an
		/// unsigned 32-bit OLE color; the getter converts with GetColorFromOleColor and the setter
		/// with GetOleColorFromColor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(-501)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		public virtual System.Drawing.Color Color
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Color", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Example: an OLE color of 0x000000FF holds red in its low byte and comes back as
				// a Color with R 255, G 0 and B 0; assigning that Color converts it back the other
				// way.
				return GetColorFromOleColor(this.ocx.Color);
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Color", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Color = GetOleColorFromColor(value);
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispIdAttribute(209)]
		public virtual bool UseDockManager
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseDockManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.UseDockManager;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseDockManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.UseDockManager = value;
			}
		}

        /// <summary>
        /// Id -514 is the standard COM Enabled id. Unlike the guarded properties, this override
        /// never throws when the COM control is missing and keeps the host's value in step instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // The COM control is read only when it is attached and AxHost reports its
                // properties valid; otherwise the host's stored value is returned, so reads made
                // before creation still succeed.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The host value is written first and unconditionally; this class forwards it to
                // the COM control only when ocx is already set at the time of the assignment.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual bool FullRepaint
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullRepaint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FullRepaint;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullRepaint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FullRepaint = value;
            }
        }

        /// <summary>
        /// Id -512 is the standard COM font id, and the alias marks the COM type as IFontDisp; like
        /// Enabled, this override falls back to the host's Font instead of throwing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-512)]
        [ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    // The COM font object is converted to a System.Drawing.Font on each read, so
                    // repeated reads produce separate Font objects.
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if (this.ocx != null)
                {
                    // The host font is set first; the converted OLE font is cast to IFontDisp, the
                    // type the COM property expects, and is sent only when ocx is attached.
                    this.ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Locked
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Locked;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Locked = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual bool ParentColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParentColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParentColor;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParentColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParentColor = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual bool ParentCtl3D
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParentCtl3D", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParentCtl3D;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParentCtl3D", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParentCtl3D = value;
            }
        }

        /// <summary>
        /// Maps to the COM control's Visible under a different name, so it stays separate from the
        /// inherited Control.Visible, which shows or hides the host window itself.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual bool CtlVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so assignments fail to compile, and the guard reports
        /// only PropertyGet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Version
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Version;
            }
        }

        /// <summary>
        /// Browsable false hides this from the property grid as well as from generated code; it
        /// carries the interop type gtPDFDocumentX directly, not a Forms wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        public virtual PDFtoolkitX.gtPDFDocumentX PDFDocument
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFDocument;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFDocument = value;
            }
        }

        /// <summary>
        /// Works like PDFDocument but with the interop type gtPDFViewerX; a null assignment passes
        /// to the COM control unchecked.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public virtual PDFtoolkitX.gtPDFViewerX PDFViewer
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFViewer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PDFViewer;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFViewer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PDFViewer = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual int BevelWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BevelWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BevelWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BevelWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BevelWidth = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        public virtual bool DockSite
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DockSite", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DockSite;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DockSite", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DockSite = value;
            }
        }

        #endregion

        /// <summary>
        /// AxHost calls this once the COM object exists; GetOcx returns it, and the cast to the
        /// search panel interface produces the typed reference the other members use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the exception is discarded and ocx stays null, so
                // the guarded members then throw InvalidActiveXStateException while Enabled and
                // Font keep using host values.
                this.ocx = ((PDFtoolkitX.IgtPDFSearchPanelX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
	}
}
