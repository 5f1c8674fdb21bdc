using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// Watermark templates: text, image, and composite (a list of the other two and of composites).
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtCompositeWatermarkTemplateX
  {
  }

  [TypeLibType((short) 4160)]
  public interface IgtImageWatermarkTemplateX
  {
  }

  public interface gtCompositeWatermarkTemplateX : IgtCompositeWatermarkTemplateX
  {
  }

  public interface gtImagewatermarkTemplateX : IgtImageWatermarkTemplateX
  {
  }

  public interface gtTextWatermarkTemplateX
  {
  }

  /// <summary>
  /// Recipients and attachments of a document sent by e-mail.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtEmailInfoX
  {
  }

  public interface gtEmailInfoX : IgtEmailInfoX
  {
  }
}
