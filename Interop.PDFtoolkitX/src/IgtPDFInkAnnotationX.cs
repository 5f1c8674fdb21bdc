/*
 * Declares a dual COM interface over IgtPDFAnnotationX whose only member is SetBounds, redeclared
 * with new under DispId 211.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, TypeLibType((short) 4160), Guid("8CBC0720-9216-4E64-B4E7-1A90D1FE6027")]
  public interface IgtPDFInkAnnotationX: IgtPDFAnnotationX
  {
    [DispId(211)]
    new void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
  }
}
