using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IeRepeatedEutranEnhancedCellReselectionParametersStruct
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranEnhancedCellReselectionParametersStruct ie, FormatData formatData,TextDecoderContext context )
    {
      string name = string.Empty;
      //Check Presence
      if ( ie.EUTRAN_FREQUENCY_INDEX_ARRAY != null )
      {
        formatData.BeginArray ( "EUTRAN_FREQUENCY_INDEX_ARRAY",string.Empty);
        foreach ( byte item in ie.EUTRAN_FREQUENCY_INDEX_ARRAY )
        {
          name = string.Format ( "{0}", item );
          formatData.BeginArrayItem ( name );
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
      //Check Presence
      if ( ie.OptionalRsrp != null )
      {
        formatData.BeginIE ( IeDummyIE.GetName ( ie.OptionalRsrp.BasedOnRsrp ),IeDummyIE.GetValueText ( ie.OptionalRsrp.BasedOnRsrp ));
        IeDummyIE.FormatIE ( ie.OptionalRsrp.BasedOnRsrp, formatData, context );
        formatData.EndIE (  );
        formatData.AddField ( "EutranQmin", ie.OptionalRsrp.EutranQmin );
      }
      //Check Presence
      if ( ie.OptionalRsrq != null )
      {
        formatData.BeginIE ( IeDummyIE.GetName ( ie.OptionalRsrq.BasedOnRsrp ),IeDummyIE.GetValueText ( ie.OptionalRsrq.BasedOnRsrp ));
        IeDummyIE.FormatIE ( ie.OptionalRsrq.BasedOnRsrp, formatData, context );
        formatData.EndIE (  );
        formatData.AddField ( "THRESH_EUTRAN_high_Q", ie.OptionalRsrq.THRESH_EUTRAN_high_Q );
        if ( ((int?)(ie.OptionalRsrq.OptionalTHRESH_EUTRAN_low_Q)) != null)
        {
          formatData.AddField ( "THRESH_EUTRAN_low_Q", ie.OptionalRsrq.OptionalTHRESH_EUTRAN_low_Q );
        }
        if ( ((int?)(ie.OptionalRsrq.OptionalEUTRAN_QQUALMIN)) != null)
        {
          formatData.AddField ( "EUTRAN_QQUALMIN", ie.OptionalRsrq.OptionalEUTRAN_QQUALMIN );
        }
        if ( ((int?)(ie.OptionalRsrq.OptionalEUTRAN_RSRPmin)) != null)
        {
          formatData.AddField ( "EUTRAN_RSRPmin", ie.OptionalRsrq.OptionalEUTRAN_RSRPmin );
        }
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranEnhancedCellReselectionParametersStruct ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranEnhancedCellReselectionParametersStruct ie)
    {
        return "RepeatedEutranEnhancedCellReselectionParametersStruct";
    }
  }
}
