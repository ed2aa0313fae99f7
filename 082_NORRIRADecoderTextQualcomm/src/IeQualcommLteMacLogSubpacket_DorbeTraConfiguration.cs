using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_DorbeTraConfiguration
    {      
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.AddField("SrResourcePresent", ie.SrResourcePresent );
            formatData.AddField("SrPeridiocity", ie.SrPeridiocity );
            string format = string.Empty;
            if (ie.EvtadorTimer!=65535)
                format = string.Format("{0}", ie.EvtadorTimer );
            else
                format = "<N/A>" ;
            formatData.AddField("EvtadorTimer", format );
            string format1 = string.Empty;
            if (ie.SpsNumTxRelease!=65535)
                format1 = string.Format("{0}", ie.SpsNumTxRelease );
            else
                format1 = "<N/A>" ;
            formatData.AddField("SpsNumTxRelease", format1 );
            string format2 = string.Empty;
            if (ie.RetxedEvtadorTimer!=65535)
                format2 = string.Format("{0}", ie.RetxedEvtadorTimer );
            else
                format2 = "<N/A>" ;
            formatData.AddField("RetxedEvtadorTimer", format2 );
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraConfiguration ie)
        {
            return "IeQualcommLteMacLogSubpacket_DorbeTraConfiguration";
        }
    }
}
