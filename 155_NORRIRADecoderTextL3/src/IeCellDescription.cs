using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeCellDescription 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellDescription ie, FormatData formatData, TextDecoderContext context)
        {
            // IeGsmBsic_6bit
            IeGsmBsic_6bit.FormatIE( ie.bsic, formatData, context);
            // BCCH_ARFCN
            formatData.AddField("BCCH ARFCN",  string.Format("{0}", ((((int)ie.arfcn_high )* 256) + ie.arfcn_low)));
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellDescription ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellDescription ie)
        {
            return "Cell Description";
        }
    }
}
