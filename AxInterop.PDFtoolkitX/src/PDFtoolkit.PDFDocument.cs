/*
 * Declares the handler delegate types for document events: calculation variables, e-mail errors,
 * I/O and operation progress, passwords, field renames, status messages and warnings. Each
 * receives the sender and its own event object type.
 */
using System.Security.Permissions;
using PDFtoolkitX;

namespace AxPDFtoolkitX
{
	public delegate void IgtPDFDocumentXEvents_OnCalcVariablesEventHandler(object sender, IgtPDFDocumentXEvents_OnCalcVariablesEvent e);
	public delegate void IgtPDFDocumentXEvents_OnEmailErrorEventHandler(object sender, IgtPDFDocumentXEvents_OnEmailErrorEvent e);
    /// <summary>
    /// I/O progress and operation progress have separate delegates and separate event types, so a
    /// handler written for one will not compile against the other.
    /// </summary>
    public delegate void IgtPDFDocumentXEvents_OnIOProgressEventHandler(object sender, IgtPDFDocumentXEvents_OnIOProgressEvent e);
    public delegate void IgtPDFDocumentXEvents_OnOperationProgressEventHandler(object sender, IgtPDFDocumentXEvents_OnOperationProgressEvent e);
    public delegate void IgtPDFDocumentXEvents_OnPasswordEventHandler(object sender, IgtPDFDocumentXEvents_OnPasswordEvent e);
    public delegate void IgtPDFDocumentXEvents_OnRenameFieldEventHandler(object sender, IgtPDFDocumentXEvents_OnRenameFieldEvent e);
    public delegate void IgtPDFDocumentXEvents_OnStatusMessageEventHandler(object sender, IgtPDFDocumentXEvents_OnStatusMessageEvent e);
    public delegate void IgtPDFDocumentXEvents_OnWarningEventHandler(object sender, IgtPDFDocumentXEvents_OnWarningEvent e);
}
