using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Talvavan.IeLteGrantManagerDedicatedPucchConfigurationPart2;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeLteGrantManagerDedicatedPucchConfigurationPart2

/// <summary>
/// Formatting for IE IeLteGrantManagerDedicatedPucchConfigurationPart2
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeLteGrantManagerDedicatedPucchConfigurationPart2
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    formatData.AddField( "AckNakRepetitionFactor" , ie.AckNakRepetitionFactor );
    formatData.AddField( "N1PucchAnRep" , ie.n1PucchAnRep );
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "LteGrantManagerDedicatedPucchConfigurationPart2";
  }
}//End of Formatting Class

}//End of namespace
