using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedPucchConfigurationPart1;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeLteGrantManagerDedicatedPucchConfigurationPart1

/// <summary>
/// Formatting for IE IeLteGrantManagerDedicatedPucchConfigurationPart1
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeLteGrantManagerDedicatedPucchConfigurationPart1
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    string pucchCfgEnableString = string.Empty;
    pucchCfgEnableString = string.Format("{0}",ie.PucchCfgEnable );
    formatData.AddField( "PucchCfgEnable" , pucchCfgEnableString );
    formatData.AddField( "AckNakFeedbackMode" , ie.AckNakFeedbackMode );
    string ackNakRepetitionEnabledString = string.Empty;
    ackNakRepetitionEnabledString = string.Format("{0}",ie.AckNakRepetitionEnabled );
    formatData.AddField( "AckNakRepetitionEnabled" , ackNakRepetitionEnabledString );
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "LteGrantManagerDedicatedPucchConfigurationPart1";
  }
}//End of Formatting Class

}//End of namespace
