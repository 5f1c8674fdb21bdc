/*
 * Declares the handler delegate types for the viewer's mouse down, move and up events; each takes
 * the sender and an event object of the matching type.
 */
using System.Security.Permissions;
using PDFtoolkitX;

namespace AxPDFtoolkitX
{
	public delegate void IgtPDFViewerXEvents_OnViewerMouseDownEventHandler(object sender, IgtPDFViewerXEvents_OnViewerMouseDownEvent e);
	public delegate void IgtPDFViewerXEvents_OnViewerMouseMoveEventHandler(object sender, IgtPDFViewerXEvents_OnViewerMouseMoveEvent e);
	public delegate void IgtPDFViewerXEvents_OnViewerMouseUpEventHandler(object sender, IgtPDFViewerXEvents_OnViewerMouseUpEvent e);
}
