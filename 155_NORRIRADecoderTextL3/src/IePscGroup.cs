using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IePscGroup
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IePscGroup ie, FormatData formatData,TextDecoderContext context )
    {
      string name = string.Empty;
      //Check Presence
      if ( ie.PSC != null )
      {
        formatData.BeginArray ( "PSC",string.Empty);
        foreach ( ushort item in ie.PSC )
        {
          name = string.Format ( "{0}", item );
          formatData.BeginArrayItem ( name );
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
      string name1 = string.Empty;
      //Check Presence
      if ( ie.PSC_Pattern != null )
      {
        formatData.BeginArray ( "PSC_Pattern",string.Empty);
        foreach ( NORRIRA.Decoder.Messages.L3.IePscGroup.PSC_PatternElement item1 in ie.PSC_Pattern )
        {
          formatData.BeginArrayItem ( name1 );
          formatData.AddField ( "PSC_Pattern_Length", item1.PSC_Pattern_Length );
          formatData.BeginIE ( IeVariableBitField.GetName ( item1.PSC_Pattern ),IeVariableBitField.GetValueText ( item1.PSC_Pattern ));
          IeVariableBitField.FormatIE ( item1.PSC_Pattern, formatData, context );
          formatData.EndIE (  );
          formatData.AddField ( "PSC_Pattern_Sense", item1.PSC_Pattern_Sense );
          if ( item1.OptionalAllCodesMatchingPattern != null )
          {
            formatData.BeginIE ( IeDummyIE.GetName ( item1.OptionalAllCodesMatchingPattern ),IeDummyIE.GetValueText ( item1.OptionalAllCodesMatchingPattern ));
            IeDummyIE.FormatIE ( item1.OptionalAllCodesMatchingPattern, formatData, context );
            formatData.EndIE (  );
          }
          if ( item1.OptionalNoCodesMatchingPattern != null )
          {
            formatData.BeginIE ( IeDummyIE.GetName ( item1.OptionalNoCodesMatchingPattern ),IeDummyIE.GetValueText ( item1.OptionalNoCodesMatchingPattern ));
            IeDummyIE.FormatIE ( item1.OptionalNoCodesMatchingPattern, formatData, context );
            formatData.EndIE (  );
          }
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePscGroup ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePscGroup ie)
    {
        return "PscGroup";
    }
  }
}
