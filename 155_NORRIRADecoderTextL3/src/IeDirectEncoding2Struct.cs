using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeDirectEncoding2Struct
    {
        // DirectEncoding2Struct

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeDirectEncoding2Struct ie, FormatData formatData, TextDecoderContext context)
        {
            // MAIO
            formatData.AddField("MAIO", ie.MAIO);
            
            // HSN
            formatData.AddField("HSN", ie.HSN);
            
            // FrequencyList
            formatData.BeginIE(
                "Frequency List",
                NORRIRA.Decoder.Text.L3.IeFrequencyList_ValuePart.GetValueText(ie.frequencyList)
                );

            NORRIRA.Decoder.Text.L3.IeFrequencyList_ValuePart.FormatIE(ie.frequencyList, formatData, context);
            
            formatData.EndIE();            
        }

        public static string GetValueText(this Messages.L3.IeDirectEncoding2Struct ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeDirectEncoding2Struct ie)
        {
            return "DirectEncoding2Struct";
        }



    }
}
