using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IePccpchMeasurementInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePccpchMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TdsSfn", ie.TdsSfn);
            formatData.AddField("PccpchRscp", ie.PccpchRscp);
            formatData.AddField("PccpchSir", ie.PccpchSir);

    }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePccpchMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePccpchMeasurementInformation ie)
        {
            return "TD-S Primary-CPICHscan result of TD-S measurement";
           
        }

      
    }
}
