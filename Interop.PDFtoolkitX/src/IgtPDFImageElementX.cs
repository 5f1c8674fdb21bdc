/*
 * Declares a dual COM interface extending IgtPDFPageElementX with one method that takes a file
 * name as a BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, Guid("E3037F3A-938E-41F6-B327-BFACD9A23D16"), TypeLibType((short) 4160)]
  public interface IgtPDFImageElementX: IgtPDFPageElementX
  {
    [DispId(303)]
    void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
  }
}
