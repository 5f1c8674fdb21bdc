using System;
using System.Runtime.InteropServices;

namespace PDFtoolkitX
{
  /// <summary>
  /// Base of the form field interfaces; each field kind redeclares SetRect and GetRect with new.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFFormFieldX
  {
    void SetRect([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
    void GetRect(out double Left, out double Top, out double Right, out double Bottom);
  }

  [TypeLibType((short) 4160)]
  public interface IgtPDFFormCheckBoxX : IgtPDFFormFieldX
  {
  }

  [TypeLibType((short) 4160)]
  public interface IgtPDFFormComboBoxX : IgtPDFFormFieldX
  {
  }

  [TypeLibType((short) 4160)]
  public interface IgtPDFFormListBoxX : IgtPDFFormFieldX
  {
  }

  [TypeLibType((short) 4160)]
  public interface IgtPDFFormPushButtonX : IgtPDFFormFieldX
  {
  }

  /// <summary>
  /// Coclass interfaces of the form fields.
  /// </summary>
  public interface gtPDFFormFieldX : IgtPDFFormFieldX
  {
  }

  public interface gtPDFFormCheckBoxX : IgtPDFFormCheckBoxX
  {
  }

  public interface gtPDFFormComboBoxX : IgtPDFFormComboBoxX
  {
  }

  public interface gtPDFFormListBoxX : IgtPDFFormListBoxX
  {
  }

  public interface gtPDFFormPushButtonX : IgtPDFFormPushButtonX
  {
  }

  public interface gtPDFFormRadioButtonX : IgtPDFFormRadioButtonX
  {
  }

  public interface gtPDFFormRadioItemX : IgtPDFFormRadioItemX
  {
  }

  public interface gtPDFFormTextFieldX : IgtPDFFormTextFieldX
  {
  }

  /// <summary>
  /// The actions a form field or link can run.
  /// </summary>
  [TypeLibType((short) 4160)]
  public interface IgtPDFGoToActionX
  {
  }

  public interface gtPDFGoToRActionX
  {
  }

  public interface gtPDFLaunchActionX
  {
  }

  public interface gtPDFJavaScriptActionX
  {
  }

  public interface gtPDFURIActionX
  {
  }
}
