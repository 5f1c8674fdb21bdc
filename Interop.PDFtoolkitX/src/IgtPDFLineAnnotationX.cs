/*
 * Declares a dual COM interface over IgtPDFAnnotationX with a redeclared SetBounds plus Line.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  [ComImport, TypeLibType((short) 4160), Guid("0DE0F84E-30EB-48A0-881B-941A8FDEE1F2")]
  public interface IgtPDFLineAnnotationX: IgtPDFAnnotationX
  {
    [DispId(211)]
    new void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    /// <summary>
    /// Takes two points, (X1, Y1) and (X2, Y2), in argument order.
    /// </summary>
    [DispId(308)]
    void Line([In] double X1, [In] double Y1, [In] double X2, [In] double Y2);
  }
}
