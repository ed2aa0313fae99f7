using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNC_MeasurementParametersStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementParametersStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NETWORK_CONTROL_ORDER", string.Format( "({0}) {1}", ie.NETWORK_CONTROL_ORDER , Tables.NETWORK_CONTROL_ORDERTable.Lookup(  ie.NETWORK_CONTROL_ORDER )) );
            if ( ie.OptionalNON_DRX != null )
            {
                formatData.AddField("NC_NON_DRX_PERIOD", string.Format( "({0}) {1}", ie.OptionalNON_DRX.NC_NON_DRX_PERIOD , Tables.NC_NON_DRX_PERIODTable.Lookup(  ie.OptionalNON_DRX.NC_NON_DRX_PERIOD )) );
                formatData.AddField("NC_REPORTING_PERIOD_I", string.Format( "({0}) {1}", ie.OptionalNON_DRX.NC_REPORTING_PERIOD_I , Tables.NC_REPORTING_PERIODTable.Lookup(  ie.OptionalNON_DRX.NC_REPORTING_PERIOD_I )) );
                formatData.AddField("NC_REPORTING_PERIOD_T", string.Format( "({0}) {1}", ie.OptionalNON_DRX.NC_REPORTING_PERIOD_T , Tables.NC_REPORTING_PERIODTable.Lookup(  ie.OptionalNON_DRX.NC_REPORTING_PERIOD_T )) );
            }
            
            if ( ie.OptionalLIST_AVAIL != null && ie.OptionalLIST_AVAIL.OptionalncFrequencyList != null )
            {
                IeNC_FrequencyListStruct.FormatIE(ie.OptionalLIST_AVAIL.OptionalncFrequencyList, formatData, context);
            }
            
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeNC_MeasurementParametersStruct ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeNC_MeasurementParametersStruct ie)
        {
            string name ="NC Measurement Parameters";
            
            
            return name;
        }
        
     
        
    }
}
