using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeHcsStruct
    {
        // HCS Parameters

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeHcsStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("HCS Priority Class", 
                                string.Format("{0}  (0 = Lowest Priority, 7 = Highest Priority)", ie.PRIORITY_CLASS));
            formatData.AddField("HCS Signal Strength Threshold", 
                                string.Format("({0}) {1} dBm", (uint) ie.HCS_THR, (int) ((ie.HCS_THR * 2) - 110)));
        }

        public static string GetValueText(this Messages.L3.IeHcsStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeHcsStruct ie)
        {
            return "HCS Parameters";
        }



    }
}
