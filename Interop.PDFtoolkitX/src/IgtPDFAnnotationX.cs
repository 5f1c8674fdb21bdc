using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// Base of the annotation interfaces; each annotation kind redeclares SetBounds with new.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFAnnotationX
  {
    [DispId(211)]
    void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
  }

  /// <summary>
  /// SetBounds is DispId 208 here, as gtPDFFileAttachmentXClass declares it.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFFileAttachmentX : IgtPDFAnnotationX
  {
    [DispId(208)]
    new void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
  }

  /// <summary>
  /// Base of the page content elements (text, images, paths).
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFPageElementX
  {
  }

  /// <summary>
  /// Coclass interfaces of the annotations and page elements.
  /// </summary>
  public interface gtPDFAnnotationX : IgtPDFAnnotationX
  {
  }

  public interface gtPDFFileAttachmentX : IgtPDFFileAttachmentX
  {
  }

  public interface gtPDFFreeTextAnnotationX : IgtPDFFreeTextAnnotationX
  {
  }

  public interface gtPDFInkAnnotationX : IgtPDFInkAnnotationX
  {
  }

  public interface gtPDFImageElementX : IgtPDFImageElementX
  {
  }
}
