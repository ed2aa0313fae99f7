using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IeEnhancedCellReselectionParameters
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeEnhancedCellReselectionParameters ie, FormatData formatData,TextDecoderContext context )
    {
      string name = string.Empty;
      //Check Presence
      if ( ie.EutranEnhancedCellReselectionParameters != null )
      {
        formatData.BeginArray ( "EutranEnhancedCellReselectionParameters",string.Empty);
        foreach ( NORRIRA.Decoder.Messages.L3.IeRepeatedEutranEnhancedCellReselectionParametersStruct item in ie.EutranEnhancedCellReselectionParameters )
        {
          formatData.BeginArrayItem ( name );
          formatData.BeginIE ( IeRepeatedEutranEnhancedCellReselectionParametersStruct.GetName ( item ),IeRepeatedEutranEnhancedCellReselectionParametersStruct.GetValueText ( item ) );
          IeRepeatedEutranEnhancedCellReselectionParametersStruct.FormatIE ( item, formatData, context );
          formatData.EndIE (  );
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEnhancedCellReselectionParameters ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEnhancedCellReselectionParameters ie)
    {
        return "EnhancedCellReselectionParameters";
    }
  }
}
