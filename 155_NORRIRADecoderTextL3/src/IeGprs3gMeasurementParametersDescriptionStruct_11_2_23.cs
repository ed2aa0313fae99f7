using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprs3gMeasurementParametersDescriptionStruct_11_2_23
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprs3gMeasurementParametersDescriptionStruct_11_2_23 ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.OptionalEXT != null )
            {
                formatData.AddField("FDD_REP_QUANT", ie.OptionalEXT.FDD_REP_QUANT );
                formatData.AddField("FDD_MULTIRAT_REPORTING", ie.OptionalEXT.FDD_MULTIRAT_REPORTING );
            }
            
            if ( ie.OptionalEXT2 != null )
            {
                formatData.AddField("FDD_REPORTING_OFFSET", ie.OptionalEXT2.FDD_REPORTING_OFFSET );
                formatData.AddField("FDD_REPORTING_THRESHOLD", ie.OptionalEXT2.FDD_REPORTING_THRESHOLD );
            }
            
            if ( ie.OptionalEXT3 != null )
            {
                formatData.AddField("TDD_MULTIRAT_REPORTING", ie.OptionalEXT3.TDD_MULTIRAT_REPORTING );
            }
            
            if ( ie.OptionalEXT4 != null )
            {
                formatData.AddField("TDD_REPORTING_OFFSET", ie.OptionalEXT4.TDD_REPORTING_OFFSET );
                formatData.AddField("TDD_REPORTING_THRESHOLD", ie.OptionalEXT4.TDD_REPORTING_THRESHOLD );
            }
            
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeGprs3gMeasurementParametersDescriptionStruct_11_2_23 ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeGprs3gMeasurementParametersDescriptionStruct_11_2_23 ie)
        {
            string name ="GPRS 3G Measurement Parameters Description Struct";
            
            
            return name;
        }
        
     
        
    }
}
