namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRealTimeDifferenceDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRealTimeDifferenceDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalRTD6 != null)
            {
                if (ie.OptionalRTD6.OptionalCIX6 != null)
                {
                    formatData.AddField("Cell Index Start (RTD)", ie.OptionalRTD6.OptionalCIX6.CellIndexStart_RTD);
                }
                IeRLC_RTD6Struct.FormatIE(ie.OptionalRTD6.firstRtdStruct, formatData, context);
                string arrayTitle = string.Empty;
                if (ie.OptionalRTD6.RtdList != null)
                {
                    formatData.BeginArray("RTD List", string.Empty);
                    foreach (var item in ie.OptionalRTD6.RtdList)
                    {
                        formatData.BeginArrayItem(arrayTitle);
                        IeRLC_RTD6Struct.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalRTD12 != null)
            {
                if (ie.OptionalRTD12.OptionalCIX12 != null)
                {
                    formatData.AddField("Cell Index Start (RTD)", ie.OptionalRTD12.OptionalCIX12.CellIndexStart_RTD);
                }
                IeRLC_RTD12Struct.FormatIE(ie.OptionalRTD12.firstRtdStruct, formatData, context);
                string arrayTitle = string.Empty;
                if (ie.OptionalRTD12.RtdList != null)
                {
                    formatData.BeginArray("RTD List", string.Empty);
                    foreach (var item in ie.OptionalRTD12.RtdList)
                    {
                        formatData.BeginArrayItem(arrayTitle);
                        IeRLC_RTD12Struct.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRealTimeDifferenceDescriptionStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRealTimeDifferenceDescriptionStruct ie)
        {
            return "Real Time Difference Description";
        }	
    }
}
