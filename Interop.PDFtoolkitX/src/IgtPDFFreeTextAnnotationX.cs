/*
 * Declares a dual COM interface over IgtPDFAnnotationX whose only member redeclares SetBounds with
 * new, under DispId 211.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, Guid("7FF533EE-89DB-403E-A66D-ED8A74C2A8D0"), TypeLibType((short) 4160)]
  public interface IgtPDFFreeTextAnnotationX: IgtPDFAnnotationX
  {
    [DispId(211)]
    new void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
  }
}
