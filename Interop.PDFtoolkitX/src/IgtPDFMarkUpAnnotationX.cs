/*
 * Declares a dual COM interface over IgtPDFAnnotationX with a redeclared SetBounds plus SetQuad.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, Guid("5DBEF990-1903-41E2-A5D5-6FA4C0F99435"), TypeLibType((short) 4160)]
  public interface IgtPDFMarkUpAnnotationX: IgtPDFAnnotationX
  {
    [DispId(211)]
    new void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    /// <summary>
    /// The eight doubles give four points, (X1, Y1) through (X4, Y4), in argument order.
    /// </summary>
    [DispId(302)]
    void SetQuad([In] double X1, [In] double Y1, [In] double X2, [In] double Y2, [In] double X3, [In] double Y3, [In] double X4, [In] double Y4);
  }
}
