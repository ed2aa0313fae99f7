using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteRsrp9Bit;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeQualcommLteRsrp9Bit

/// <summary>
/// Formatting for IE IeQualcommLteRsrp9Bit
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeQualcommLteRsrp9Bit
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    string tempString = string.Empty;//Initializing
    if(  ie.OptionalValuedBm != null)
    {
      tempString = string.Format("{0}", (double) ie.OptionalValuedBm);
    }
    else
    {
      tempString = "Reserved";
    }
    return tempString;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "QualcommLteRsrp9Bit";
  }
}//End of Formatting Class

}//End of namespace
