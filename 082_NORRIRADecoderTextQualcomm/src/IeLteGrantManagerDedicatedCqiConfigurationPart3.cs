using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart3;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeLteGrantManagerDedicatedCqiConfigurationPart3

/// <summary>
/// Formatting for IE IeLteGrantManagerDedicatedCqiConfigurationPart3
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeLteGrantManagerDedicatedCqiConfigurationPart3
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    string enableString = string.Empty;
    enableString = string.Format("{0}",ie.RiConfigEnabled );
    formatData.AddField( "RiConfigEnabled" , enableString );
    formatData.AddField( "KConfig" , ie.K );
    formatData.AddField( "CqiPmiConfigIndex" , ie.CqiPmiConfigIndex );
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "LteGrantManagerDedicatedCqiConfigurationPart3";
  }
}//End of Formatting Class

}//End of namespace
