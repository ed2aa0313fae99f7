using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlIrHarqSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumSubBurst", ie.NumSubBurst);
            formatData.AddField("NumAckChannel", ie.NumAckChannel);
            formatData.AddField("numberOfDlMapMimoDlIrHarqData", ie.numberOfDlMapMimoDlIrHarqData);
            var elementType = string.Empty;

            if (ie.DlMapMimoDlIrHarqDataList != null)
            {
                 formatData.BeginArray("DlMapMimoDlIrHarqDataList", string.Empty);

                foreach (var dlMapMimoDlIrHarqData in ie.DlMapMimoDlIrHarqDataList)
                {
                     formatData.BeginArrayItem(elementType);
                     formatData.BeginIE(IeDlMapMimoDlIrHarqData.GetName(dlMapMimoDlIrHarqData), IeDlMapMimoDlIrHarqData.GetValueText(dlMapMimoDlIrHarqData));
                    IeDlMapMimoDlIrHarqData.FormatIE(dlMapMimoDlIrHarqData, formatData, context);
                     formatData.EndIE();
                     formatData.EndArrayItem();
                }

                 formatData.EndArray();
          }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqSbBrstIe ie)
        {
            return "IeDlMapMimoDlIrHarqSbBrstIe";
        }

    }

}
