using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeGprsBroadcastInformation 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsBroadcastInformation ie, FormatData formatData, TextDecoderContext context)
        {
            //IeGprsCellOptions
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeGprsCellOptions.GetName(ie.gprsCellOptions), NORRIRA.Decoder.Text.L3.IeGprsCellOptions.GetValueText(ie.gprsCellOptions));
            IeGprsCellOptions.FormatIE(ie.gprsCellOptions, formatData, context);
            formatData.EndIE();
            //IeGprsPowerControlParameters
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeGprsPowerControlParameters.GetName(ie.gprsPowerControlParameters), NORRIRA.Decoder.Text.L3.IeGprsPowerControlParameters.GetValueText(ie.gprsPowerControlParameters));
            IeGprsPowerControlParameters.FormatIE(ie.gprsPowerControlParameters, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsBroadcastInformation ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsBroadcastInformation ie)
        {
            return "GPRS Broadcast Information";
        }
    }
}
