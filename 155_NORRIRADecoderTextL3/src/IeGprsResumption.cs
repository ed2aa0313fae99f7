using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeGprsResumption 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsResumption ie, FormatData formatData, TextDecoderContext context)
        {
            //ACK
            formatData.AddField("ACK",  string.Format("({0}) {1}", ie.Ack, Tables.GprsResumptionAckTable.Lookup(ie.Ack)));
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsResumption ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsResumption ie)
        {
            return "GPRS Resumption";
        }
    }
}
