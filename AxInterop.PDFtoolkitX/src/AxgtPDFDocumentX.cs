/*
 * Turns the events of a hosted ActiveX PDF document component into ordinary .NET events on a
 * Windows Forms control. When the host creates the sink, AxgtPDFDocumentX builds an
 * AxgtPDFDocumentXEventMulticaster and connects it to the component's event interface through a
 * connection point, and the component then calls the multicaster's methods. Each of those methods
 * wraps its arguments in an event object and calls the matching internal Raise method on the
 * parent control. For by-reference arguments, it then copies the handlers' edits back out to the
 * component. The per-event classes are plain mutable holders that the multicaster and the handlers
 * share during one call.
 */
using System;
using System.Windows.Forms;
using PDFtoolkitX;
using System.Drawing.Design;

namespace AxPDFtoolkitX 
{
    #region IgtPDFDocumentXEvents_OnEmailErrorEvent
    /// <summary>
    /// Carries the component's error text to OnEmailError handlers; nothing is read back, so
    /// changing errMsg in a handler has no effect on the component.
    /// </summary>
    public class IgtPDFDocumentXEvents_OnEmailErrorEvent 
    { 
        #region Data Members
        public string errMsg;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnEmailErrorEvent(string errMsg) 
        {
            this.errMsg = errMsg;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnEmailErrorEvent

    #region IgtPDFDocumentXEvents_OnRenameFieldEvent
    /// <summary>
    /// After all handlers return, the multicaster reads newFieldName and rename back and returns
    /// them to the component through its ref parameters, while oldFieldName and pageNumber are
    /// input only. If no handler is attached, the component gets back exactly what it passed in.
    /// </summary>
    public class IgtPDFDocumentXEvents_OnRenameFieldEvent 
    { 
        #region Data Members
        public string oldFieldName;
        public string newFieldName;
        public int pageNumber;
        public bool rename;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnRenameFieldEvent(string oldFieldName, string newFieldName, int pageNumber, bool rename) 
        {
            this.oldFieldName = oldFieldName;
            this.newFieldName = newFieldName;
            this.pageNumber = pageNumber;
            this.rename = rename;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnRenameFieldEvent

    #region IgtPDFDocumentXEvents_OnCalcVariablesEvent
    /// <summary>
    /// Lets handlers supply a variable's value: value is copied back to the component after the
    /// handlers run, so a handler that leaves it untouched returns the original; variable and
    /// pageNo are input only.
    /// </summary>
    public class IgtPDFDocumentXEvents_OnCalcVariablesEvent 
    { 
        #region Data Members
        public string variable;
        public string value;
        public int pageNo;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnCalcVariablesEvent(string variable, string value, int pageNo) 
        {
            this.variable = variable;
            this.value = value;
            this.pageNo = pageNo;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnCalcVariablesEvent

    #region IgtPDFDocumentXEvents_OnPasswordEvent
    public class IgtPDFDocumentXEvents_OnPasswordEvent 
    { 
        #region Data Members
        public string password;
        public bool @continue;
        public int tries;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnPasswordEvent(string password, bool @continue, int tries) 
        {
            this.password = password;
            this.@continue = @continue;
            this.tries = tries;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnPasswordEvent

    #region IgtPDFDocumentXEvents_OnWarningEvent
    /// <summary>
    /// Input only; the warning text is never read back after the handlers run.
    /// </summary>
    public class IgtPDFDocumentXEvents_OnWarningEvent 
    { 
        #region Data Members
        public string warning;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnWarningEvent(string warning) 
        {
            this.warning = warning;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnWarningEvent

    #region IgtPDFDocumentXEvents_OnStatusMessageEvent
    public class IgtPDFDocumentXEvents_OnStatusMessageEvent 
    { 
        #region Data Members
        public string statMsg;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnStatusMessageEvent(string statMsg) 
        {
            this.statMsg = statMsg;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnStatusMessageEvent

    #region IgtPDFDocumentXEvents_OnIOProgressEvent
    /// <summary>
    /// percentage is passed through exactly as the component reports it, with no range check here.
    /// </summary>
    public class IgtPDFDocumentXEvents_OnIOProgressEvent 
    { 
        #region Data Members
        public int percentage;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnIOProgressEvent(int percentage) 
        {
            this.percentage = percentage;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnIOProgressEvent

    #region IgtPDFDocumentXEvents_OnOperationProgressEvent
    /// <summary>
    /// currentCount and totalCount are passed through unchanged, so a handler works out the
    /// fraction itself; for example, currentCount 3 with totalCount 12 gives 25 percent, and a
    /// handler dividing must cope with a totalCount of zero.
    /// </summary>
    public class IgtPDFDocumentXEvents_OnOperationProgressEvent 
    { 
        #region Data Members
        public TxgtOperation currentOperation;
        public int currentCount;
        public int totalCount;
        #endregion //Data Members

        #region Constructor
        public IgtPDFDocumentXEvents_OnOperationProgressEvent(TxgtOperation currentOperation, int currentCount, int totalCount) 
        {
            this.currentOperation = currentOperation;
            this.currentCount = currentCount;
            this.totalCount = totalCount;
        }
        #endregion //Constructor
    }
    #endregion //IgtPDFDocumentXEvents_OnOperationProgressEvent

    #region IgtPDFDocumentXEventMulticaster
    /// <summary>
    /// Implements the component's event interface and forwards every call to the parent control, so
    /// sender is always the control, not the component object. The methods are virtual, so a
    /// subclass can intercept an event before it reaches the .NET handlers.
    /// </summary>
    public class AxgtPDFDocumentXEventMulticaster : IgtPDFDocumentXEvents 
    {
        #region Private Data Members
        /// <summary>
        /// Set once in the constructor; every forwarded event goes through it, so it must be
        /// non-null before the component starts firing.
        /// </summary>
        private AxgtPDFDocumentX parent;
        #endregion //Private Data Members

        #region Constructor
        public AxgtPDFDocumentXEventMulticaster(AxgtPDFDocumentX parent) 
        {
            this.parent = parent;
        }
        #endregion //Constructor

        #region Implementation of IgtPDFDocumentXEvents
        /// <summary>
        /// The argument-less events all follow one pattern: build a new empty EventArgs and raise
        /// the matching event on the parent.
        /// </summary>
        public virtual void OnEmail() 
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEmail(parent, e);
        }

        public virtual void OnEmailSuccess() 
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEmailSuccess(parent, e);
        }

        public virtual void OnEmailDisConnected() 
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEmailDisConnected(parent, e);
        }

        public virtual void OnEmailConnected() 
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEmailConnected(parent, e);
        }

        public virtual void OnEmailError(string errMsg) 
        {
            IgtPDFDocumentXEvents_OnEmailErrorEvent e = new IgtPDFDocumentXEvents_OnEmailErrorEvent(errMsg);
            parent.RaiseOnOnEmailError(parent, e);
        }

        public virtual void OnEndRead() 
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEndRead(parent, e);
        }

        public virtual void OnBeginRead() 
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnBeginRead(parent, e);
        }

        public virtual void OnRenameField(string oldFieldName, ref string newFieldName, int pageNumber, ref bool rename) 
        {
            // Handlers run in subscription order on this one object, so a later handler sees, and
            // can override, an earlier handler's newFieldName or rename; the last value written
            // wins.
            IgtPDFDocumentXEvents_OnRenameFieldEvent e = new IgtPDFDocumentXEvents_OnRenameFieldEvent(oldFieldName, newFieldName, pageNumber, rename);
            parent.RaiseOnOnRenameField(parent, e);
            // Copying back after the raise is what turns a handler's field edit into the
            // component's ref result; for example, if a handler sets newFieldName to Total_2 for
            // oldFieldName Total, the component receives Total_2.
            newFieldName = e.newFieldName;
            rename = e.rename;
        }

        public virtual void OnCalcVariables(string variable, ref string value, int pageNo) 
        {
            IgtPDFDocumentXEvents_OnCalcVariablesEvent e = new IgtPDFDocumentXEvents_OnCalcVariablesEvent(variable, value, pageNo);
            parent.RaiseOnOnCalcVariables(parent, e);
            // value goes back to the component even when no handler is attached, in which case it
            // is the original value unchanged.
            value = e.value;
        }

        public virtual void OnPassword(ref string password, ref bool @continue, int tries) 
        {
            IgtPDFDocumentXEvents_OnPasswordEvent e = new IgtPDFDocumentXEvents_OnPasswordEvent(password, @continue, tries);
            parent.RaiseOnOnPassword(parent, e);
            // Both fields are written back whether or not a handler changed them; tries is not
            // written back because the interface passes it by value.
            password = e.password;
            @continue = e.@continue;
        }

        public virtual void OnWarning(string warning) 
        {
            IgtPDFDocumentXEvents_OnWarningEvent e = new IgtPDFDocumentXEvents_OnWarningEvent(warning);
            parent.RaiseOnOnWarning(parent, e);
        }

        public virtual void OnStatusMessage(string statMsg) 
        {
            IgtPDFDocumentXEvents_OnStatusMessageEvent e = new IgtPDFDocumentXEvents_OnStatusMessageEvent(statMsg);
            parent.RaiseOnOnStatusMessage(parent, e);
        }

        public virtual void OnIOProgress(int percentage) 
        {
            IgtPDFDocumentXEvents_OnIOProgressEvent e = new IgtPDFDocumentXEvents_OnIOProgressEvent(percentage);
            parent.RaiseOnOnIOProgress(parent, e);
        }

        public virtual void OnOperationProgress(TxgtOperation currentOperation, int currentCount, int totalCount) 
        {
            IgtPDFDocumentXEvents_OnOperationProgressEvent e = new IgtPDFDocumentXEvents_OnOperationProgressEvent(currentOperation, currentCount, totalCount);
            parent.RaiseOnOnOperationProgress(parent, e);
        }
        #endregion
    }
    #endregion

    #region AxgtPDFDocumentX
    /// <summary>
    /// Windows Forms wrapper that hosts the document component and raises its events as .NET
    /// events; the class id is the one the hosted document class declares.
    /// </summary>
    [System.ComponentModel.ToolboxItemAttribute(true)]
    public class AxgtPDFDocumentX : AxHost
    {
        #region Private Data Members
        private AxgtPDFDocumentXEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        #endregion //Private Data Members

        #region Constructor
        /// <summary>
        /// AxHost creates the component from the GUID of gtPDFDocumentXClass, passed as a string;
        /// the event sink is connected later, in CreateSink, not here.
        /// </summary>
        public AxgtPDFDocumentX()
            : base(typeof(gtPDFDocumentXClass).GUID.ToString())
        {
        }
        #endregion //Constructor

        #region Events
        /// <summary>
        /// The EventHandler events receive an empty EventArgs. The others receive the matching
        /// holder class, whose fields handlers can read and, for the rename, variable and password
        /// events, also write.
        /// </summary>
        public event EventHandler OnEmail;
        public event EventHandler OnEmailSuccess;
        public event EventHandler OnEmailDisConnected;
        public event EventHandler OnEmailConnected;
        public event IgtPDFDocumentXEvents_OnEmailErrorEventHandler OnEmailError;
        public event EventHandler OnEndRead;
        public event EventHandler OnBeginRead;
        public event IgtPDFDocumentXEvents_OnRenameFieldEventHandler OnRenameField;
        public event IgtPDFDocumentXEvents_OnCalcVariablesEventHandler OnCalcVariables;
        public event IgtPDFDocumentXEvents_OnPasswordEventHandler OnPassword;
        public event IgtPDFDocumentXEvents_OnWarningEventHandler OnWarning;
        public event IgtPDFDocumentXEvents_OnStatusMessageEventHandler OnStatusMessage;
        public event IgtPDFDocumentXEvents_OnIOProgressEventHandler OnIOProgress;
        public event IgtPDFDocumentXEvents_OnOperationProgressEventHandler OnOperationProgress;
        #endregion //Events

        #region Sink
        /// <summary>
        /// Connects the multicaster to the component's event interface; if that fails the control
        /// runs without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster must exist before the cookie, because the connection point is
                // given this object as the sink that the component calls.
                eventMulticaster = new AxgtPDFDocumentXEventMulticaster(this);
                // GetOcx returns the underlying component, and the cookie holds the connection so
                // DetachSink can end it. If this line throws, cookie stays null and no event is
                // ever raised.
                cookie = new AxHost.ConnectionPointCookie(GetOcx(), eventMulticaster, typeof(IgtPDFDocumentXEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this call throws; the empty catch
                // absorbs that and any disconnect error, so detaching never passes an exception to
                // the host.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        #endregion //Sink

        #region Raise methods
        /// <summary>
        /// Each Raise method reads the event delegate once through ?.Invoke, so an event with no
        /// subscribers is skipped, and an unsubscribe during the call cannot cause a null
        /// reference.
        /// </summary>
        internal void RaiseOnOnEmail(object sender, EventArgs e) { OnEmail?.Invoke(sender, e); }
        internal void RaiseOnOnEmailSuccess(object sender, EventArgs e) { OnEmailSuccess?.Invoke(sender, e); }
        internal void RaiseOnOnEmailDisConnected(object sender, EventArgs e) { OnEmailDisConnected?.Invoke(sender, e); }
        internal void RaiseOnOnEmailConnected(object sender, EventArgs e) { OnEmailConnected?.Invoke(sender, e); }
        internal void RaiseOnOnEmailError(object sender, IgtPDFDocumentXEvents_OnEmailErrorEvent e) { OnEmailError?.Invoke(sender, e); }
        internal void RaiseOnOnEndRead(object sender, EventArgs e) { OnEndRead?.Invoke(sender, e); }
        internal void RaiseOnOnBeginRead(object sender, EventArgs e) { OnBeginRead?.Invoke(sender, e); }
        /// <summary>
        /// This handler, like those for OnCalcVariables and OnPassword, is invoked synchronously,
        /// so the multicaster's copy-back sees the handlers' edits as soon as Invoke returns.
        /// </summary>
        internal void RaiseOnOnRenameField(object sender, IgtPDFDocumentXEvents_OnRenameFieldEvent e) { OnRenameField?.Invoke(sender, e); }
        internal void RaiseOnOnCalcVariables(object sender, IgtPDFDocumentXEvents_OnCalcVariablesEvent e) { OnCalcVariables?.Invoke(sender, e); }
        internal void RaiseOnOnPassword(object sender, IgtPDFDocumentXEvents_OnPasswordEvent e) { OnPassword?.Invoke(sender, e); }
        internal void RaiseOnOnWarning(object sender, IgtPDFDocumentXEvents_OnWarningEvent e) { OnWarning?.Invoke(sender, e); }
        internal void RaiseOnOnStatusMessage(object sender, IgtPDFDocumentXEvents_OnStatusMessageEvent e) { OnStatusMessage?.Invoke(sender, e); }
        internal void RaiseOnOnIOProgress(object sender, IgtPDFDocumentXEvents_OnIOProgressEvent e) { OnIOProgress?.Invoke(sender, e); }
        internal void RaiseOnOnOperationProgress(object sender, IgtPDFDocumentXEvents_OnOperationProgressEvent e) { OnOperationProgress?.Invoke(sender, e); }
        #endregion //Raise methods
    }
    #endregion //AxgtPDFDocumentX
}
