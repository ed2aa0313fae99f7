using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpBcchBchSfnPrime)]
    [DisplayName("Undecoded BCCH-BCH Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpBcchBchSfnPrime
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpBcchBchSfnPrime message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", System.Reflection.Assembly.GetExecutingAssembly()); 

                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                else
                {
                    formatData.BeginIE(IeDummyIE.GetName(message.PossibleMessage),
                                        IeDummyIE.GetValueText(message.PossibleMessage));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.PossibleMessage, formatData, context);
                    formatData.EndIE();
                    Messages.L3.IeSFN_Prime local_OptionalSfnPrime = message.OptionalSfnPrime;

                    if (local_OptionalSfnPrime != null)
                    {
                        formatData.BeginIE("SFN_Prime", NORRIRA.Decoder.Text.L3.IeSFN_Prime.GetValueText(message.OptionalSfnPrime));
                        NORRIRA.Decoder.Text.L3.IeSFN_Prime.FormatIE(message.OptionalSfnPrime, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpBcchBchSfnPrime typedMsg = message as Decoder.Messages.BraneNia.TvpBcchBchSfnPrime;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
