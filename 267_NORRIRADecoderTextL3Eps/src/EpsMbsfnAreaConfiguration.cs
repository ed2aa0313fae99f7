using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using global::NORRIRA.Decoder.Framework;
using global::NORRIRA.Decoder.Framework.Text;
using global::NORRIRA.Decoder.Messages.L3Eps;
using global::NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary> Formats a <see cref="EpsMbsfnAreaConfiguration"/> message into text. </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MBSFN Area Configuration (MCCH)")]
    [MessageAttribute(MessageIdentity.EpsMbsfnAreaConfiguration)]
    public static class EpsMbsfnAreaConfiguration
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3Eps.EpsMbsfnAreaConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo beTextDecoderFormatMessageIE = TextUtility.GetFormatMessageMethod("beTextDecoderFormatMessage_IE", Assembly.GetExecutingAssembly());
                if (beTextDecoderFormatMessageIE != null) beTextDecoderFormatMessageIE.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE("commonSF-Alloc-r9", IeCommonSF_AllocPatternList_r9.GetValueText(message.commonSF_Alloc_r9));
                IeCommonSF_AllocPatternList_r9.FormatIE(message.commonSF_Alloc_r9, formatData, context);
                formatData.EndIE();
                string text = string.Empty;
                switch (message.commonSF_AllocPeriod_r9)
                {
                    case 0: text = "rf4"; break;
                    case 1: text = "rf8"; break;
                    case 2: text = "rf16"; break;
                    case 3: text = "rf32"; break;
                    case 4: text = "rf64"; break;
                    case 5: text = "rf128"; break;
                    case 6: text = "rf256"; break;
                    default: text = "Unknown"; break;
                }
                formatData.AddField("commonSF-AllocPeriod-r9", text, new object[] { });
                formatData.BeginIE("pmch-InfoList-r9", IePMCH_InfoList_r9.GetValueText(message.pmch_InfoList_r9));
                IePMCH_InfoList_r9.FormatIE(message.pmch_InfoList_r9, formatData, context);
                formatData.EndIE();
                if (message.OptionalnonCriticalExtension != default)
                {
                    formatData.BeginIE("nonCriticalExtension", IeMBSFNAreaConfiguration_v930_IEs.GetValueText(message.OptionalnonCriticalExtension));
                    IeMBSFNAreaConfiguration_v930_IEs.FormatIE(message.OptionalnonCriticalExtension, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary> Formats the decoded Message into text. </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.L3Eps.EpsMbsfnAreaConfiguration decodedMessage = message as global::NORRIRA.Decoder.Messages.L3Eps.EpsMbsfnAreaConfiguration;
            if (decodedMessage != null)
            {
                EpsMbsfnAreaConfiguration.FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
