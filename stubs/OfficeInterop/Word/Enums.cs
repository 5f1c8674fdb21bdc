// Stand-in for the enumerations of Microsoft.Office.Interop.Word (Word host program) the project uses.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word's WdSaveFormat has many more members, wdFormatPDF among them; this stub declares only
    /// these two.
    /// </summary>
    public enum WdSaveFormat
    {
        wdFormatDocument = 0,
        wdFormatText = 2
    }

    public enum WdProtectionType
    {
        wdNoProtection = -1,
        wdAllowOnlyRevisions = 0,
        wdAllowOnlyComments = 1,
        wdAllowOnlyFormFields = 2,
        wdAllowOnlyReading = 3
    }

    public enum WdTaskPanes
    {
        wdTaskPaneXMLStructure = 7,
        wdTaskPaneDocumentProtection = 8
    }

    public enum WdFindWrap
    {
        wdFindStop = 0,
        wdFindContinue = 1
    }

    public enum WdReplace
    {
        wdReplaceNone = 0,
        wdReplaceOne = 1,
        wdReplaceAll = 2
    }

    public enum WdColorIndex
    {
        wdNoHighlight = 0
    }

    public enum WdEditorType
    {
        wdEditorEveryone = -1
    }

    public enum WdExportFormat
    {
        wdExportFormatPDF = 17
    }

    public enum WdExportOptimizeFor
    {
        wdExportOptimizeForPrint = 0
    }

    public enum WdExportRange
    {
        wdExportAllDocument = 0
    }

    public enum WdExportItem
    {
        wdExportDocumentContent = 0
    }

    public enum WdExportCreateBookmarks
    {
        wdExportCreateNoBookmarks = 0
    }
}
