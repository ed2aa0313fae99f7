using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmGeneral
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Quavilor.IeMmGeneral ie, FormatData formatData, TextDecoderContext context)
        {
            string valueStr = string.Empty;
            valueStr = string.Format("{0}", ie.GmmState);
            formatData.AddField("GMM State", valueStr);

            valueStr = string.Format("{0}", ie.MmState);
            formatData.AddField("MM State", valueStr);

            formatData.AddField("PTMSI", ie.Ptmsi);

            string valueStr1 = string.Empty; 
            valueStr1 = string.Format("{0}", ie.ServiceState); 
            formatData.AddField("Service State", valueStr1);

            formatData.AddField("RAC", ie.Rac);
            formatData.AddField("LAC", ie.Lac);
            formatData.AddField("TMSI", ie.Tmsi);

            string valueStr2 = string.Empty; 
            valueStr2 = string.Format("{0}", ie.PsDomainRejectCause); 
            formatData.AddField("PS Domain Reject Cause", valueStr2);

            string valueStr3 = string.Empty; 
            valueStr3 = string.Format("{0}", ie.CsDomainRejectCause); 
            formatData.AddField("Cs Domain Reject Cause", valueStr3);

            string valueStr4 = string.Empty; 
            valueStr4 = string.Format("{0}", ie.NetworkOperationMode); 
            formatData.AddField("Network Operation Mode", valueStr4);

            string valueStr5 = string.Empty; 
            valueStr5 = string.Format("{0}", ie.MsOperationMode); 
            formatData.AddField("MS Operation Mode", valueStr5);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Quavilor.IeMmGeneral ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Quavilor.IeMmGeneral ie)
        {
            return "MM / GMM State";
        }
    }
}
