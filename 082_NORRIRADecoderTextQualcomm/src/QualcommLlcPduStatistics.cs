using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LLC PDU Statistics")]
    [MessageAttribute(MessageIdentity.Qualcomm6000_LlcPduStatistics)]

    public static class QualcommLlcPduStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLlcPduStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("㾶㬮㆘㸐㚒㚔\uec56\uef58\ueb5a㑜帞㒠嶢灤度", Assembly.GetExecutingAssembly()); if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("晞晠暢暤暦曨未晬曮晰更曶書曺曼暾曀曂暈暆晈晊晌", message.GllcSapi);
                formatData.AddField("靦面靤靦靮靰靲靴靶靸靺靼靾鞀", message.AckL3PduTxCnt);
                formatData.AddField("靦面靤靦靮靰靲靴靶靸靺靼靾鞀", message.AckOctTxCnt);
                formatData.AddField("靦面靤靦靮靰靲靴靶靸靺靼靾鞀", message.AckL3PduRetxCnt);
                formatData.AddField("昘昚昜昞映昢昤昦昨昪昬昮昰昲昴昶昸昺昼", message.AckOctRetxCnt);
                formatData.AddField("闩闍阯阭阫阽闱闯闝闟阱闣闥闧闱阫项闉阵闟", message.AckL3PduRxCnt);
                formatData.AddField("闩闍阯阭阫阽闱闯闝闟阱闣闥闧闱阫项闉阵闟", message.AckOctRxCnt);
                formatData.AddField("昘昚昜昞映昢昤昦昨昪昬昮昰昲昴昶昸昺昼", message.UnackL3PduTxCnt);
                formatData.AddField("靦面靤靦靮靰靲靴靶靸靺靼靾鞀", message.UnackOctTxCnt);
                formatData.AddField("闩闍阯阭阫阽闱闯闝闟阱闣闥闧闱阫项闉阵闟", message.UnackL3PduRxCnt);
                formatData.AddField("闩闍阯阭阫阽闱闯闝闟阱闣闥闧闱阫项闉阵闟", message.UnackOctRxCnt);
                formatData.AddField("㈀㎂㼄㚆㦈㰊て㲞㚐㮒㺔㮖㪘㰚帜娞㺠", message.LlpduTxCnt);
                formatData.AddField("晞晠暢暤暦曨未晬杮曰暲晴昶爸智昼曾昂昄昆昈", message.LlpduRxCnt);
                formatData.AddField("昘昚昜昞映昢昤昦昨昪昬昮昰昲昴昶昸昺昼", message.LlpduFcsErrCnt);
                formatData.AddField("昘昚昜昞映昢昤昦昨昪昬昮昰昲昴昶昸昺昼", message.LlpduFrmRejCnt);
                formatData.AddField("昘昚昜昞映昢昤昦昨昪昬昮昰昲昴昶昸昺昼", message.LlpduTlliErrCnt);
                formatData.AddField("靦面靤靦靮靰靲靴靶靸靺靼靾鞀", message.LlpduAddrErrCnt);
                formatData.AddField("晞晠暢暤暦曨未晬朮晰更曶書曺曼暾曀曂暈暆晈晊晌", message.LlpduShortErrCnt);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLlcPduStatistics messageObject = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLlcPduStatistics;
            if (messageObject != null) { FormatMessage(messageObject, formatData, context); result = true; }
            return result;
        }
    }
}
