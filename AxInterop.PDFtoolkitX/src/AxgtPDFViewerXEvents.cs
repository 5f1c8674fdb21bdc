/*
 * Turns mouse callbacks from the viewer's event interface into .NET-style raises on an
 * AxgtPDFViewerX. The multicaster implements PDFtoolkitX.IgtPDFViewerXEvents. For each move, up or
 * down callback it packs the arguments into the matching event class and calls the parent's
 * RaiseOn method. The parent control is passed as the sender. The event classes are plain
 * public-field holders that are filled once by their constructors.
 */
using AxHost = System.Windows.Forms.AxHost;

namespace AxPDFtoolkitX
{
    /// <summary>
    /// Unlike the up and down classes, this has no button field, because the move callback supplies
    /// only the shift state and the coordinates.
    /// </summary>
    public class IgtPDFViewerXEvents_OnViewerMouseMoveEvent
    {
        public PDFtoolkitX.gtShiftStateX shift;

        public int x;

        public int y;

        public IgtPDFViewerXEvents_OnViewerMouseMoveEvent(PDFtoolkitX.gtShiftStateX shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IgtPDFViewerXEvents_OnViewerMouseUpEvent
    {
        public PDFtoolkitX.TxgtMouseButton button;

        public PDFtoolkitX.gtShiftStateX shift;

        public int x;

        public int y;

        public IgtPDFViewerXEvents_OnViewerMouseUpEvent(PDFtoolkitX.TxgtMouseButton button, PDFtoolkitX.gtShiftStateX shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IgtPDFViewerXEvents_OnViewerMouseDownEvent
    {
        public PDFtoolkitX.TxgtMouseButton button;

        public PDFtoolkitX.gtShiftStateX shift;

        public int x;

        public int y;

        public IgtPDFViewerXEvents_OnViewerMouseDownEvent(PDFtoolkitX.TxgtMouseButton button, PDFtoolkitX.gtShiftStateX shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class AxgtPDFViewerXEventMulticaster : PDFtoolkitX.IgtPDFViewerXEvents
    {
        /// <summary>
        /// This is set only by the constructor and is never checked, so a null parent makes every
        /// callback throw NullReferenceException.
        /// </summary>
        private AxgtPDFViewerX parent;

        public AxgtPDFViewerXEventMulticaster(AxgtPDFViewerX parent)
        {
            this.parent = parent;
        }

        public virtual void OnViewerMouseMove(PDFtoolkitX.gtShiftStateX shift, int x, int y)
        {
            var e = new IgtPDFViewerXEvents_OnViewerMouseMoveEvent(shift, x, y);
            // The parent is passed both as the target and as the sender, so handlers see the
            // control itself as the event source.
            parent.RaiseOnOnViewerMouseMove(parent, e);
        }

        public virtual void OnViewerMouseUp(PDFtoolkitX.TxgtMouseButton button, PDFtoolkitX.gtShiftStateX shift, int x, int y)
        {
            var e = new IgtPDFViewerXEvents_OnViewerMouseUpEvent(button, shift, x, y);
            parent.RaiseOnOnViewerMouseUp(parent, e);
        }

        public virtual void OnViewerMouseDown(PDFtoolkitX.TxgtMouseButton button, PDFtoolkitX.gtShiftStateX shift, int x, int y)
        {
            var e = new IgtPDFViewerXEvents_OnViewerMouseDownEvent(button, shift, x, y);
            parent.RaiseOnOnViewerMouseDown(parent, e);
        }
    }
}
