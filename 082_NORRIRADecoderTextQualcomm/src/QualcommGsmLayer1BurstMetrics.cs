using System;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Layer 1 Burst Metrics")]
    [MessageAttribute(MessageIdentity.Qualcomm6000_GsmLayer1BurstMetrics)]

    public static class QualcommGsmLayer1BurstMetrics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetrics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("ホッケー\u003b\u000a\u0019㈢㄀㜶㥤㔱㕯㑿嵍", Assembly.GetExecutingAssembly()); if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("㠀㩂㞄㔆㯈㺊愌匎㰐㲒㉔㿖挘圚", String.Format("鼏鼑驓鲕鲗鸙鲛驝鼟鼠\ueba6\ue8a8\ue8aa鿬鿮龰齲", message.channel, (Channel_tableTable.Lookup(message.channel))));
                if (message.BurstMetric_array != null)
                {
                    formatData.BeginArray("嫽嫿嬁嫃嬅嬇嫉嬋嬍嬏嬁嬓嬕嬗嬙嬛嬝嬟嬡", String.Empty);
                    String lineage = string.Empty;
                    foreach (var item in message.BurstMetric_array)
                    {
                        formatData.BeginArrayItem(lineage);
                        formatData.BeginIE(IeBurstMetric.GetName(item), IeBurstMetric.GetValueText(item));
                        IeBurstMetric.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetrics messageObject = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetrics;
            if (messageObject != null) { FormatMessage(messageObject, formatData, context); result = true; }
            return result;
        }
    }
}
