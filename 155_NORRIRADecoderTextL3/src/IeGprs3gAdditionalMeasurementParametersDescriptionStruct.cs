namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprs3gAdditionalMeasurementParametersDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprs3gAdditionalMeasurementParametersDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FDD_Qmin_Offset", ie.FDD_Qmin_Offset);
            formatData.AddField("FDD_RSCPmin", ie.FDD_RSCPmin);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprs3gAdditionalMeasurementParametersDescriptionStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprs3gAdditionalMeasurementParametersDescriptionStruct ie)
        {
            return "GPRS 3G Additional Measurement Parameters Description Struct";
        }	
    }
}
