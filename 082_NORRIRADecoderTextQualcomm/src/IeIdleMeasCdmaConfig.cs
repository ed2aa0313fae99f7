using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Qualcomm.IeIdleMeasCdmaConfig;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeIdleMeasCdmaConfig

/// <summary>
/// Formatting for IE IeIdleMeasCdmaConfig
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeIdleMeasCdmaConfig
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    if(  ie.OptionalVersion1 != null )
    {
    }
    if(  ie.OptionalUnknownVersion != null )
    {
      formatData.BeginIE( "UnknownVersion", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion ));
      Text.SharedUtility.IeDummyIE.FormatIE( ie.OptionalUnknownVersion, formatData, context );
      formatData.EndIE();
    }
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "IdleMeasCdmaConfig";
  }
}//End of Formatting Class

}//End of namespace
