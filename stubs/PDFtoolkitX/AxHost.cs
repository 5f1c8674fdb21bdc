// Stand-in for System.Windows.Forms.AxHost, the ActiveX host of the AxPDFtoolkitX wrappers: Mono's
// AxHost can neither create an ActiveX object nor a window for it. This host is a plain control
// that creates, in place of the COM object, the class of this assembly whose Guid is the control's
// CLSID, then lets the wrapper attach to it as to the real object.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxPDFtoolkitX
{
    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object instance;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        /// <summary>
        /// The hosted object, or null until the control is created or its initialisation ends.
        /// </summary>
        public object GetOcx()
        {
            return instance;
        }

        /// <summary>
        /// Falls back to the host's own state; the wrappers override it to reach the object.
        /// </summary>
        public new virtual bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            CreateInstance();
        }

        protected override void CreateHandle()
        {
            CreateInstance();
            base.CreateHandle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                instance = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the object once, as COM would from the registry: an unknown CLSID fails as an
        /// unregistered class does.
        /// </summary>
        private void CreateInstance()
        {
            if (instance != null)
            {
                return;
            }
            Type type = typeof(AxHost).Assembly.GetTypes().FirstOrDefault(t => t.IsDefined(typeof(GuidAttribute), false) && t.GUID == clsid);
            if (type == null)
            {
                throw new COMException("Class not registered: {" + clsid + "}", unchecked((int)0x80040154));
            }
            instance = Activator.CreateInstance(type);
            (instance as PDFtoolkitX.IOleObject)?.SetClientSite(this);
            AttachInterfaces();
            CreateSink();
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        /// <summary>
        /// The designer's About verb would call the delegate; this host has no designer verbs.
        /// </summary>
        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
        }

        protected bool PropsValid()
        {
            return instance != null;
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle(unchecked((int)color));
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return unchecked((uint)ColorTranslator.ToOle(color));
        }

        public delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
            }
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " " + name + ": the ActiveX control is not created yet")
            {
            }
        }

        /// <summary>
        /// Advises an event sink on the object's connection point. The stand-in objects raise no
        /// events and offer no connection point, so this fails as COM does for such an object;
        /// the wrappers then run without events.
        /// </summary>
        public class ConnectionPointCookie
        {
            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                throw new ArgumentException(source?.GetType().Name + " offers no connection point for " + eventInterface.Name);
            }

            public void Disconnect()
            {
            }
        }
    }
}
