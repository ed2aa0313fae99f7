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
    [DisplayName("GSM Layer 1 Enhanced Message Metrics")]
    [MessageAttribute(MessageIdentity.Qualcomm6000_GsmLayer1EnhancedMessageMetrics)]

    public static class QualcommGsmLayer1EnhancedMessageMetrics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EnhancedMessageMetrics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("㲀㶂灄昆㞈㢊\uf84c\uea4e怐㒒汔括㻖昘椚攜", Assembly.GetExecutingAssembly()); if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("은잂을읆읈읊음읎읐읒읔읖의읚읜읞", message.FN);
                formatData.AddField("ⴀⶂпризнания", message.CHANNEL);
                formatData.AddField("味問堄堆堈堊堌堎堐堒堔堖堘堚堜堞堠", message.DSP_RX_QUAL_HARD);
                formatData.AddField("謀謂謄謆謈謊謌謎謐謒謔謖謘謚謜謞", message.MSG_STATUS);
                formatData.AddField("칿캁캃칿칹칻칽칯칱칵칷", message.MSG_LEN);
                formatData.AddField("擀擂擄擆擈擊擌擎擐擒擔擖擘據擜擞擠", message.DSP_RX_QUAL_SOFT);
                formatData.AddField("좀좂좄좆좈좊좌좎좐좒좔좖좘좚좜", message.CODEC_MODE);
                formatData.AddField("쯀쯂쯄쯆쯈쯊쯌쯎쯐쯒쯔쯖쯘쯚쯜쯞쯠", message.AMR_STATUS);
                formatData.AddField("成敂敄敆效敊敌敎敐敒敔敖敘敚敜敞敠", message.NORM_C_OVER_I);
                formatData.AddField("鶀鶂鶄鶆鶈鶊鶌鶎鶐鶒鶔鶖鶘鶚鶜鶞鶠", message.DL_ACS);
                formatData.AddField("譀䀀譄譆譈譊譌譎譐譒譔譖識譚譜譞譠", message.UL_ACS);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EnhancedMessageMetrics messageObject = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EnhancedMessageMetrics;
            if (messageObject != null) { FormatMessage(messageObject, formatData, context); result = true; }
            return result;
        }
    }
}
