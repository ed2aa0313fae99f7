using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlChaseHarqSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlChaseHarqSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumSubBurst", ie.NumSubBurst);
            formatData.AddField("NumAckChannel", ie.NumAckChannel);
            formatData.AddField("numberOfDlMapMimoDlChaseHarqData", ie.numberOfDlMapMimoDlChaseHarqData);
            var elementType = string.Empty;

            if (ie.DlMapMimoDlChaseHarqDataList != null)
            {
                 formatData.BeginArray("DlMapMimoDlChaseHarqDataList", string.Empty);

                foreach (var dlMapMimoDlChaseHarqData in ie.DlMapMimoDlChaseHarqDataList)
                {
                     formatData.BeginArrayItem(elementType);
                     formatData.BeginIE(IeDlMapMimoDlChaseHarqData.GetName(dlMapMimoDlChaseHarqData), IeDlMapMimoDlChaseHarqData.GetValueText(dlMapMimoDlChaseHarqData));
                    IeDlMapMimoDlChaseHarqData.FormatIE(dlMapMimoDlChaseHarqData, formatData, context);
                     formatData.EndIE();
                     formatData.EndArrayItem();
                }

                 formatData.EndArray();
          }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlChaseHarqSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlChaseHarqSbBrstIe ie)
        {
            return "IeDlMapMimoDlChaseHarqSbBrstIe";
        }

    }

}
