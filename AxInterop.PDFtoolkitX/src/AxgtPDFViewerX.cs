/*
 * Hosts a COM PDF viewer control inside Windows Forms by deriving from AxHost and exposing the
 * control's properties, methods and mouse events as .NET members. AxHost creates the control from
 * the class id passed to the base constructor. AttachInterfaces then caches the control's
 * IgtPDFViewerX interface in the ocx field, and CreateSink connects an event multicaster to the
 * control's IgtPDFViewerXEvents connection point. Every public property except Enabled, and every
 * public method, forwards to ocx and throws InvalidActiveXStateException while ocx is null. Mouse
 * events come back through internal Raise methods that invoke the handlers stored in private
 * delegate fields.
 */
using PDFtoolkitX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxPDFtoolkitX
{
	/// <summary>
	/// The class id in ClsidAttribute has to match the string given to the base constructor,
	/// because both identify the same COM class. The toolbox and design-time visibility attributes
	/// let the wrapper be dropped onto a form in the designer.
	/// </summary>
	[AxHost.ClsidAttribute("{bcab6e58-0f0c-4c10-aa94-edaef277f7f3}")]
	[ToolboxItemAttribute(true)]
	[DesignTimeVisibleAttribute(true)]
	public class AxgtPDFViewerX : AxHost
	{
		/// <summary>
		/// Created in CreateSink and handed to the connection point as the object that receives the
		/// control's events. It stays null until CreateSink runs.
		/// </summary>
		private AxgtPDFViewerXEventMulticaster eventMulticaster = (AxgtPDFViewerXEventMulticaster)null;
		/// <summary>
		/// Holds the event connection made in CreateSink. DetachSink disconnects through it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = (AxHost.ConnectionPointCookie)null;
		/// <summary>
		/// These three delegate fields back the three public events. A null field means nobody is
		/// subscribed, which the Raise methods check before invoking.
		/// </summary>
		private IgtPDFViewerXEvents_OnViewerMouseMoveEventHandler onOnViewerMouseMoveEvent = (IgtPDFViewerXEvents_OnViewerMouseMoveEventHandler)null;
		private IgtPDFViewerXEvents_OnViewerMouseUpEventHandler onOnViewerMouseUpEvent = (IgtPDFViewerXEvents_OnViewerMouseUpEventHandler)null;
		private IgtPDFViewerXEvents_OnViewerMouseDownEventHandler onOnViewerMouseDownEvent = (IgtPDFViewerXEvents_OnViewerMouseDownEventHandler)null;
		/// <summary>
		/// Cached COM interface of the hosted control, assigned in AttachInterfaces. Until that
		/// succeeds it is null, and the forwarding members throw InvalidActiveXStateException
		/// instead of calling through it.
		/// </summary>
		private IgtPDFViewerX ocx = (IgtPDFViewerX)null;

		/// <summary>
		/// The base constructor receives the class id string that AxHost uses to create the COM
		/// control.
		/// </summary>
		public AxgtPDFViewerX()
			: base("bcab6e58-0f0c-4c10-aa94-edaef277f7f3")
		{
			// Registers AboutBox with AxHost, so the host can show the control's about box through
			// this wrapper's own forwarding method.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// BrowsableAttribute(false) hides the property from the property grid.
		/// DesignerSerializationVisibility.Hidden stops the designer from writing it into generated
		/// code, so its value is only set and read at run time.
		/// </summary>
		[DispId(201)]
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PageNo
		{
			get
			{
				// This is the pattern every forwarding getter follows: fail fast with the member
				// name and PropertyGet while the control is not attached, otherwise return the
				// control's value unchanged.
				if (ocx == null) throw new InvalidActiveXStateException("PageNo", ActiveXInvokeKind.PropertyGet);
				return ocx.PageNo;
			}
			set
			{
				// Setters report PropertySet instead of PropertyGet, so the exception tells which
				// direction of access failed.
				if (ocx == null) throw new InvalidActiveXStateException("PageNo", ActiveXInvokeKind.PropertySet);
				ocx.PageNo = value;
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so an assignment to IsFirst fails at compile time.
		/// </summary>
		[DispId(203)]
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsFirst
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("IsFirst", ActiveXInvokeKind.PropertyGet);
				return ocx.IsFirst;
			}
		}

		/// <summary>
		/// Read-only like IsFirst. The value comes from the control on each read and is not cached
		/// here.
		/// </summary>
		[DispId(204)]
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsLast
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("IsLast", ActiveXInvokeKind.PropertyGet);
				return ocx.IsLast;
			}
		}

		/// <summary>
		/// Unlike PageNo, this property has no BrowsableAttribute(false), so it can still appear in
		/// the property grid, but it is not serialized.
		/// </summary>
		[DispId(213)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string About
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("About", ActiveXInvokeKind.PropertyGet);
				return ocx.About;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("About", ActiveXInvokeKind.PropertySet);
				ocx.About = value;
			}
		}

		/// <summary>
		/// A boolean that passes straight through. Reading it before the control is attached throws
		/// rather than returning false.
		/// </summary>
		[DispId(214)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Active
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertySet);
				ocx.Active = value;
			}
		}

		/// <summary>
		/// BevelKind, BevelInner and BevelOuter pass the control's enum values through unchanged,
		/// with no validation or mapping in this class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(215)]
		public virtual TxBevelKind BevelKind
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelKind", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelKind;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelKind", ActiveXInvokeKind.PropertySet);
				ocx.BevelKind = value;
			}
		}

		[DispId(216)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxBevelCut BevelInner
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelInner", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelInner;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelInner", ActiveXInvokeKind.PropertySet);
				ocx.BevelInner = value;
			}
		}

		[DispId(217)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxBevelCut BevelOuter
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelOuter", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelOuter;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelOuter", ActiveXInvokeKind.PropertySet);
				ocx.BevelOuter = value;
			}
		}

		/// <summary>
		/// Exposed as System.Drawing.Color, while the ComAliasName attribute records that the
		/// underlying COM value is a 32-bit unsigned OLE color.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		public virtual Color Color
		{
			get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor converts the control's OLE color into a Color. For example,
                // an OLE value of 0x000000FF, which is red in the low byte, reads back as a Color
                // with R 255, G 0 and B 0.
                return GetColorFromOleColor(ocx.Color);
            }
			set
			{
				if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor performs the reverse conversion. Color.Red becomes
                // 0x000000FF, because OLE colors put red in the lowest byte, then green, then
                // blue.
                ocx.Color = GetOleColorFromColor(value);
            }
		}

		/// <summary>
		/// DragCursor and DragMode pass the control's own enum types through unchanged. They are
		/// separate from the inherited Windows Forms drag members.
		/// </summary>
		[DispId(218)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxCursor DragCursor
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("DragCursor", ActiveXInvokeKind.PropertyGet);
				return ocx.DragCursor;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("DragCursor", ActiveXInvokeKind.PropertySet);
				ocx.DragCursor = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(219)]
		public virtual TxDragMode DragMode
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("DragMode", ActiveXInvokeKind.PropertyGet);
				return ocx.DragMode;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("DragMode", ActiveXInvokeKind.PropertySet);
				ocx.DragMode = value;
			}
		}

		/// <summary>
		/// DockSite and UseDockManager are booleans that go straight to the control. This class
		/// applies nothing to its own docking.
		/// </summary>
		[DispId(220)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DockSite
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("DockSite", ActiveXInvokeKind.PropertyGet);
				return ocx.DockSite;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("DockSite", ActiveXInvokeKind.PropertySet);
				ocx.DockSite = value;
			}
		}

		/// <summary>
		/// Passes the enum through unchanged.
		/// </summary>
		[DispId(223)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxgtTextOutputPrecision TextOutputPrecision
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("TextOutputPrecision", ActiveXInvokeKind.PropertyGet);
				return ocx.TextOutputPrecision;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("TextOutputPrecision", ActiveXInvokeKind.PropertySet);
				ocx.TextOutputPrecision = value;
			}
		}

		[DispId(224)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseDockManager
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("UseDockManager", ActiveXInvokeKind.PropertyGet);
				return ocx.UseDockManager;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("UseDockManager", ActiveXInvokeKind.PropertySet);
				ocx.UseDockManager = value;
			}
		}

		/// <summary>
		/// Read-only. The string is whatever the control reports, fetched on each read.
		/// </summary>
		[DispId(225)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Version
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("Version", ActiveXInvokeKind.PropertyGet);
				return ocx.Version;
			}
		}

		/// <summary>
		/// A float passed through unchanged. Values returned by GetStandardZoomValue have the same
		/// type, so they can be assigned here directly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(226)]
		public virtual float Zoom
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("Zoom", ActiveXInvokeKind.PropertyGet);
				return ocx.Zoom;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("Zoom", ActiveXInvokeKind.PropertySet);
				ocx.Zoom = value;
			}
		}

		/// <summary>
		/// Overrides Control.Enabled and is the only property that does not throw while ocx is
		/// null. Instead, it keeps the host and the control in step.
		/// </summary>
		[BrowsableAttribute(false)]
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get
			{
				// The control's value is trusted only when it is attached and AxHost's PropsValid
				// reports its properties usable. Otherwise the inherited Enabled value is
				// returned, so design-time and early reads still work.
				if (ocx != (IgtPDFViewerX)null && PropsValid()) return this.ocx.Enabled; else return base.Enabled;
			}
			set
			{
				// The base value is set first, so the host state changes even when no control is
				// attached yet.
				base.Enabled = value;
                // When ocx is null the value is simply not forwarded, and nothing is thrown.
                if (this.ocx != (IgtPDFViewerX)null)
                {
                    this.ocx.Enabled = value;
                }
            }
		}

		/// <summary>
		/// Forwards to the control's own Visible property. This is separate from the inherited
		/// Control.Visible of the host window.
		/// </summary>
		[BrowsableAttribute(false)]
		[DispId(237)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlVisible
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertyGet);
				return ocx.Visible;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertySet);
				ocx.Visible = value;
			}
		}

		/// <summary>
		/// BevelWidth and BorderWidth are plain ints passed through. No range check happens here,
		/// so any limits are applied by the control.
		/// </summary>
		[DispId(239)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int BevelWidth
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelWidth", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelWidth;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelWidth", ActiveXInvokeKind.PropertySet);
				ocx.BevelWidth = value;
			}
		}

		[DispId(240)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int BorderWidth
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BorderWidth", ActiveXInvokeKind.PropertyGet);
				return ocx.BorderWidth;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BorderWidth", ActiveXInvokeKind.PropertySet);
				ocx.BorderWidth = value;
			}
		}

		/// <summary>
		/// The four BevelEdge booleans each toggle one side independently and pass straight
		/// through.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(241)]
		public virtual bool BevelEdgeLeft
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeLeft", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelEdgeLeft;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeLeft", ActiveXInvokeKind.PropertySet);
				ocx.BevelEdgeLeft = value;
			}
		}

		[DispId(232)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool BevelEdgeTop
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeTop", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelEdgeTop;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeTop", ActiveXInvokeKind.PropertySet);
				ocx.BevelEdgeTop = value;
			}
		}

		[DispId(234)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool BevelEdgeRight
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeRight", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelEdgeRight;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeRight", ActiveXInvokeKind.PropertySet);
				ocx.BevelEdgeRight = value;
			}
		}

		[DispId(235)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool BevelEdgeBottom
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeBottom", ActiveXInvokeKind.PropertyGet);
				return ocx.BevelEdgeBottom;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("BevelEdgeBottom", ActiveXInvokeKind.PropertySet);
				ocx.BevelEdgeBottom = value;
			}
		}

		/// <summary>
		/// The VertScrollBar properties and the HorzScrollBar properties further down form mirrored
		/// groups with the same types and the same forwarding pattern.
		/// </summary>
		[DispId(236)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VertScrollBarButtonSize
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarButtonSize", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarButtonSize;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarButtonSize", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarButtonSize = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(238)]
		public virtual Color VertScrollBarColor
		{
			// Converted through the same OLE color helpers as Color, so a value set here reads
			// back as the equivalent Color.
			get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("VertScrollBarColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.VertScrollBarColor);
            }
			set
			{
				if (ocx == null)
                {
                    throw new InvalidActiveXStateException("VertScrollBarColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.VertScrollBarColor = GetOleColorFromColor(value);
            }
		}

		/// <summary>
		/// The ushort type bounds the increment to 0 through 65535 before the value reaches the
		/// control. A negative number needs an explicit cast, and the cast wraps it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(242)]
		public virtual ushort VertScrollBarIncrement
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarIncrement", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarIncrement;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarIncrement", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarIncrement = value;
			}
		}

		[DispId(243)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ushort VertScrollBarMargin
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarMargin", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarMargin;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarMargin", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarMargin = value;
			}
		}

		[DispId(244)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VertScrollBarParentColor
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarParentColor", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarParentColor;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarParentColor", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarParentColor = value;
			}
		}

		/// <summary>
		/// Position and Range are forwarded as separate values. Nothing in this class clamps
		/// Position to Range, so the order in which a caller sets them is up to the control.
		/// </summary>
		[DispId(245)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VertScrollBarPosition
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarPosition", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarPosition;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarPosition", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarPosition = value;
			}
		}

		[DispId(246)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VertScrollBarRange
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarRange", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarRange;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarRange", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarRange = value;
			}
		}

		[DispId(247)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VertScrollBarSize
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarSize", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarSize;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarSize", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarSize = value;
			}
		}

		[DispId(248)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VertScrollBarSmooth
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarSmooth", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarSmooth;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarSmooth", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarSmooth = value;
			}
		}

		[DispId(249)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxgtScrollbarStyle VertScrollBarStyle
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarStyle", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarStyle;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarStyle", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarStyle = value;
			}
		}

		/// <summary>
		/// ThumbSize, Tracking and Visible follow the same pass-through pattern as the other scroll
		/// bar settings.
		/// </summary>
		[DispId(250)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VertScrollBarThumbSize
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarThumbSize", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarThumbSize;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarThumbSize", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarThumbSize = value;
			}
		}

		[DispId(251)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VertScrollBarTracking
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarTracking", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarTracking;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarTracking", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarTracking = value;
			}
		}

		[DispId(252)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VertScrollBarVisible
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarVisible", ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollBarVisible;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("VertScrollBarVisible", ActiveXInvokeKind.PropertySet);
				ocx.VertScrollBarVisible = value;
			}
		}

		/// <summary>
		/// This is the start of the horizontal scroll bar group, which mirrors the vertical one
		/// member for member.
		/// </summary>
		[DispId(253)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HorzScrollBarButtonSize
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarButtonSize", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarButtonSize;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarButtonSize", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarButtonSize = value;
			}
		}

		[DispId(254)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color HorzScrollBarColor
		{
			// Same OLE color conversion as VertScrollBarColor.
			get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("HorzScrollBarColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.HorzScrollBarColor);
            }
			set
			{
				if (ocx == null)
                {
                    throw new InvalidActiveXStateException("HorzScrollBarColor", ActiveXInvokeKind.PropertySet) ;
                }
                ocx.HorzScrollBarColor = GetOleColorFromColor(value);
            }
		}

		/// <summary>
		/// Also ushort, so its range matches VertScrollBarIncrement.
		/// </summary>
		[DispId(255)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ushort HorzScrollBarIncrement
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarIncrement", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarIncrement;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarIncrement", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarIncrement = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(256)]
		public virtual ushort HorzScrollBarMargin
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarMargin", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarMargin;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarMargin", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarMargin = value;
			}
		}

		[DispId(257)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HorzScrollBarParentColor
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarParentColor", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarParentColor;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarParentColor", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarParentColor = value;
			}
		}

		/// <summary>
		/// Like the vertical pair, HorzScrollBarPosition and HorzScrollBarRange are forwarded
		/// independently with no clamping here.
		/// </summary>
		[DispId(258)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HorzScrollBarPosition
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarPosition", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarPosition;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarPosition", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarPosition = value;
			}
		}

		[DispId(259)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HorzScrollBarRange
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarRange", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarRange;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarRange", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarRange = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(260)]
		public virtual int HorzScrollBarSize
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarSize", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarSize;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarSize", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarSize = value;
			}
		}

		[DispId(261)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HorzScrollBarSmooth
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarSmooth", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarSmooth;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarSmooth", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarSmooth = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(262)]
		public virtual TxgtScrollbarStyle HorzScrollBarStyle
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarStyle", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarStyle;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarStyle", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarStyle = value;
			}
		}

		[DispId(263)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HorzScrollBarThumbSize
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarThumbSize", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarThumbSize;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarThumbSize", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarThumbSize = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(264)]
		public virtual bool HorzScrollBarTracking
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarTracking", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarTracking;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarTracking", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarTracking = value;
			}
		}

		[DispId(265)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HorzScrollBarVisible
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarVisible", ActiveXInvokeKind.PropertyGet);
				return ocx.HorzScrollBarVisible;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("HorzScrollBarVisible", ActiveXInvokeKind.PropertySet);
				ocx.HorzScrollBarVisible = value;
			}
		}

		/// <summary>
		/// Passes the document object between the caller and the control without copying or
		/// wrapping it. It is hidden from the property grid like PageNo.
		/// </summary>
		[DispId(230)]
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual gtPDFDocumentX PDFDocument
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("PDFDocument", ActiveXInvokeKind.PropertyGet);
				return ocx.PDFDocument;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("PDFDocument", ActiveXInvokeKind.PropertySet);
				ocx.PDFDocument = value;
			}
		}

		/// <summary>
		/// Read-only and fetched from the control on each access.
		/// </summary>
		[DispId(266)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ID
		{
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("ID", ActiveXInvokeKind.PropertyGet);
				return ocx.ID;
			}
		}

		[DispId(202)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual Color SearchHighlightColor
		{
			// The highlight color uses the same Color-to-OLE conversion as the other color
			// properties.
			get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SearchHighlightColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.SearchHighlightColor);
            }
			set
			{
				if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SearchHighlightColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.SearchHighlightColor = GetOleColorFromColor(value);
            }
		}

		[DispId(221)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxgtRotationAngle RotationAngle
		{
			// The rotation enum is passed through unchanged.
			get
			{
				if (ocx == null) throw new InvalidActiveXStateException("RotationAngle", ActiveXInvokeKind.PropertyGet);
				return ocx.RotationAngle;
			}
			set
			{
				if (ocx == null) throw new InvalidActiveXStateException("RotationAngle", ActiveXInvokeKind.PropertySet);
				ocx.RotationAngle = value;
			}
		}

		/// <summary>
		/// Custom add and remove accessors store handlers in onOnViewerMouseMoveEvent. Synchronized
		/// makes each accessor lock on this instance, so concurrent subscriptions do not lose a
		/// handler.
		/// </summary>
		public event IgtPDFViewerXEvents_OnViewerMouseMoveEventHandler OnViewerMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combining with a null field yields a delegate holding just the new handler.
                this.onOnViewerMouseMoveEvent += value;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing the last handler sets the field back to null, which
                // RaiseOnOnViewerMouseMove treats as having no subscribers.
                this.onOnViewerMouseMoveEvent -= value;
            }
		}

		/// <summary>
		/// Same synchronized storage pattern as OnViewerMouseMove, backed by
		/// onOnViewerMouseUpEvent.
		/// </summary>
		public event IgtPDFViewerXEvents_OnViewerMouseUpEventHandler OnViewerMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onOnViewerMouseUpEvent += value;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onOnViewerMouseUpEvent -= value;
            }
		}

		/// <summary>
		/// Same pattern again, backed by onOnViewerMouseDownEvent.
		/// </summary>
		public event IgtPDFViewerXEvents_OnViewerMouseDownEventHandler OnViewerMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onOnViewerMouseDownEvent += value;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onOnViewerMouseDownEvent -= value;
            }
		}

		/// <summary>
		/// Calls the control's Refresh rather than the inherited Control.Refresh of the host
		/// window.
		/// </summary>
		public virtual void CtlRefresh()
		{
			if (ocx == null) throw new InvalidActiveXStateException("CtlRefresh", ActiveXInvokeKind.MethodInvoke);
			ocx.Refresh();
		}

		public virtual void Reset()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Reset", ActiveXInvokeKind.MethodInvoke);
			ocx.Reset();
		}

		/// <summary>
		/// The key string goes to the control unchanged, and its boolean answer is returned as is.
		/// This class keeps no record of the result.
		/// </summary>
		public virtual bool ActivateLicense(string licenseKey)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ActivateLicense", ActiveXInvokeKind.MethodInvoke);
			return ocx.ActivateLicense(licenseKey);
		}

		/// <summary>
		/// This is the method registered through SetAboutBoxDelegate in the constructor. Like the
		/// others, it throws if the control is not attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		public virtual void InitiateAction()
		{
			if (ocx == null) throw new InvalidActiveXStateException("InitiateAction", ActiveXInvokeKind.MethodInvoke);
			ocx.InitiateAction();
		}

		/// <summary>
		/// EnableAutoRange and DisableAutoRange are separate calls with no flag tracked here, so
		/// the current state is known only to the control.
		/// </summary>
		public virtual void EnableAutoRange()
		{
			if (ocx == null) throw new InvalidActiveXStateException("EnableAutoRange", ActiveXInvokeKind.MethodInvoke);
			ocx.EnableAutoRange();
		}

		public virtual void DisableAutoRange()
		{
			if (ocx == null) throw new InvalidActiveXStateException("DisableAutoRange", ActiveXInvokeKind.MethodInvoke);
			ocx.DisableAutoRange();
		}

		/// <summary>
		/// Returns the control's zoom figure for the given zoom type without applying it. Assigning
		/// the result to Zoom is a separate step.
		/// </summary>
		public virtual float GetStandardZoomValue(TxgtPDFStdZoomType zoomType)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetStandardZoomValue", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetStandardZoomValue(zoomType);
		}

		public virtual void PrintDoc()
		{
			if (ocx == null) throw new InvalidActiveXStateException("PrintDoc", ActiveXInvokeKind.MethodInvoke);
			ocx.PrintDoc();
		}

		/// <summary>
		/// Prior, Next, Last and First forward navigation requests unchanged. IsFirst and IsLast
		/// can be read beforehand to see where the viewer stands.
		/// </summary>
		public virtual void Prior()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Prior", ActiveXInvokeKind.MethodInvoke);
			ocx.Prior();
		}

		public virtual void Next()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Next", ActiveXInvokeKind.MethodInvoke);
			ocx.Next();
		}

		public virtual void Last()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Last", ActiveXInvokeKind.MethodInvoke);
			ocx.Last();
		}

		/// <summary>
		/// The page number is passed through as given, with no range check in this class.
		/// </summary>
		public virtual void GoToPage(int aPageNo)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GoToPage", ActiveXInvokeKind.MethodInvoke);
			ocx.GoToPage(aPageNo);
		}

		public virtual void First()
		{
			if (ocx == null) throw new InvalidActiveXStateException("First", ActiveXInvokeKind.MethodInvoke);
			ocx.First();
		}

		/// <summary>
		/// Called by AxHost when the control's events should be connected. It uses ocx, so it
		/// depends on AttachInterfaces having already stored the interface.
		/// </summary>
		protected override void CreateSink()
		{
			try
            {
                // The multicaster is given this host so it can reach the internal Raise methods.
                this.eventMulticaster = new AxgtPDFViewerXEventMulticaster(this);
                // ConnectionPointCookie finds the control's connection point for
                // IgtPDFViewerXEvents and advises the multicaster on it. If this throws, cookie
                // keeps its previous value.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IgtPDFViewerXEvents));
            }
			catch (Exception er)
			{
			}
		}

		/// <summary>
		/// Called by AxHost to tear down the event connection made in CreateSink. Exceptions from
		/// Disconnect are caught here and not rethrown.
		/// </summary>
		protected override void DetachSink()
		{
			try
            {
                this.cookie.Disconnect();
            }
			catch (Exception er)
			{
			}
		}

		/// <summary>
		/// Called by AxHost once the control exists. After this, ocx is set and the forwarding
		/// members stop throwing InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying COM object, and the cast asks it for
				// IgtPDFViewerX. If either step throws, the exception is caught and ocx keeps its
				// previous value.
				this.ocx = (PDFtoolkitX.IgtPDFViewerX)GetOcx();
			}
			catch (Exception er)
			{
			}
		}

		/// <summary>
		/// Invokes every subscribed mouse-move handler in subscription order, passing sender and e
		/// on unchanged. It does nothing when there are no subscribers.
		/// </summary>
		internal void RaiseOnOnViewerMouseMove(object sender, IgtPDFViewerXEvents_OnViewerMouseMoveEvent e)
		{
			if (onOnViewerMouseMoveEvent != null)
			{
				onOnViewerMouseMoveEvent(sender, e);
			}
		}

		/// <summary>
		/// Same as RaiseOnOnViewerMouseMove, for mouse-up handlers.
		/// </summary>
		internal void RaiseOnOnViewerMouseUp(object sender, IgtPDFViewerXEvents_OnViewerMouseUpEvent e)
		{
			if (onOnViewerMouseUpEvent != null)
			{
				onOnViewerMouseUpEvent(sender, e);
			}
		}

		/// <summary>
		/// Same as RaiseOnOnViewerMouseMove, for mouse-down handlers.
		/// </summary>
		internal void RaiseOnOnViewerMouseDown(object sender, IgtPDFViewerXEvents_OnViewerMouseDownEvent e)
		{
			if (onOnViewerMouseDownEvent != null)
			{
				onOnViewerMouseDownEvent(sender, e);
			}
		}
	}
}
