using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeT_CPDCP_CONFIG_REQ
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeT_CPDCP_CONFIG_REQ ie, FormatData formatData, TextDecoderContext context)
        {
            {
                
                formatData.BeginIE(IeT_PdcpInfo.GetName(ie.pdcpInfo), IeT_PdcpInfo.GetValueText(ie.pdcpInfo));
                IeT_PdcpInfo.FormatIE(ie.pdcpInfo, formatData, context);
                formatData.EndIE();
            }
               formatData.AddField("rlcMode", ie.rlcMode);
               formatData.AddField("rbId", ie.rbId);
               formatData.AddField("snSync", ie.snSync);
               formatData.AddField("reiniHeaderComp", ie.reiniHeaderComp);
            
            formatData.AddField("loopTest", ie.loopTest);
            formatData.AddField("upPdcpSduSize", ie.upPdcpSduSize);
            formatData.AddField("mbmsFlag", ie.mbmsFlag);
    }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeT_CPDCP_CONFIG_REQ ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeT_CPDCP_CONFIG_REQ ie)
        {
            return "CpdcpConfigReq";
           
        }

      
    }
}
