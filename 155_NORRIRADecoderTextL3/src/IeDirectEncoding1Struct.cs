using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeDirectEncoding1Struct
    {
        // DirectEncoding1Struct

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeDirectEncoding1Struct ie, FormatData formatData, TextDecoderContext context)
        {
            // MAIO
            formatData.AddField("MAIO", ie.MAIO);
            
            // GPRS Mobile Allocation
            formatData.BeginIE(
                NORRIRA.Decoder.Text.L3.IeGprsMobileAllocation.GetName(ie.MobAlloc),
                NORRIRA.Decoder.Text.L3.IeGprsMobileAllocation.GetValueText(ie.MobAlloc)
                );

            NORRIRA.Decoder.Text.L3.IeGprsMobileAllocation.FormatIE(ie.MobAlloc, formatData, context);
            
            formatData.EndIE();            
        }

        public static string GetValueText(this Messages.L3.IeDirectEncoding1Struct ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeDirectEncoding1Struct ie)
        {
            return "DirectEncoding1Struct";
        }



    }
}
