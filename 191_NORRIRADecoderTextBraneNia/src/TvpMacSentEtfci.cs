using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpMacSentEtfci)]
    [DisplayName("Mac Sent ETFCI")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpMacSentEtfci
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpMacSentEtfci message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string contentsArrayId = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);
                    foreach (Decoder.Messages.BraneNia.TvpMacSentEtfci.ContentsElement contentsInstance in message.Contents)
                    {
                        formatData.BeginArrayItem(contentsArrayId);
                        formatData.AddField("Iei", contentsInstance.Iei);
                        if (contentsInstance.OptionalInfoTimeCfn != null)
                        {
                            formatData.BeginIE(IeTimeStampAndCfn.GetName(contentsInstance.OptionalInfoTimeCfn),
                                                IeTimeStampAndCfn.GetValueText(contentsInstance.OptionalInfoTimeCfn));
                            IeTimeStampAndCfn.FormatIE(contentsInstance.OptionalInfoTimeCfn, formatData, context);
                            formatData.EndIE();
                        }
                        if (contentsInstance.OptionalSent != null)
                        {
                            formatData.BeginIE(IeTvpSentEFtci.GetName(contentsInstance.OptionalSent),
                                                IeTvpSentEFtci.GetValueText(contentsInstance.OptionalSent));
                            IeTvpSentEFtci.FormatIE(contentsInstance.OptionalSent, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpMacSentEtfci typedMsg = message as Decoder.Messages.BraneNia.TvpMacSentEtfci;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
