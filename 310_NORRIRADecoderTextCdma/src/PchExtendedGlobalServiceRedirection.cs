#region Namespaces

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
#endregion

namespace NORRIRA.Decoder.Text.Cdma
{
    #region PchExtendedGlobalServiceRedirection
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)25370)]
    [System.ComponentModel.DisplayName("Extended Global Service Redirection")]
    public static class PchExtendedGlobalServiceRedirection
    {
        #region FormatMessage()

        /// <summary>
        /// Used in EMPSL only. Invokes the formatter for 'PchExtendedGlobalServiceRedirection'.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageProcessed = false;
            NORRIRA.Decoder.Messages.Cdma.PchExtendedGlobalServiceRedirection msg = (message as NORRIRA.Decoder.Messages.Cdma.PchExtendedGlobalServiceRedirection);
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                messageProcessed = true;
            }
            return messageProcessed;
        }


        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchExtendedGlobalServiceRedirection message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("ExtendedGlobalServiceRedirectionMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
                formatData.AddField("REDIRECT_ACCOLC", message.REDIRECT_ACCOLC);
                formatData.AddField("RETURN_IF_FAIL", message.RETURN_IF_FAIL);
                formatData.AddField("DELETE_TMSI", message.DELETE_TMSI);
                formatData.AddField("REDIRECT_P_REV_INCL", message.REDIRECT_P_REV_INCL);
                if (message.OptionalINCL_REDIRECT_P_REV_INCL != null)
                {
                    formatData.AddField("EXCL_P_REV_IND", message.OptionalINCL_REDIRECT_P_REV_INCL.EXCL_P_REV_IND);
                    formatData.AddField("REDIRECT_P_MIN", message.OptionalINCL_REDIRECT_P_REV_INCL.REDIRECT_P_MIN);
                    formatData.AddField("REDIRECT_P_MAX", message.OptionalINCL_REDIRECT_P_REV_INCL.REDIRECT_P_MAX);
                }
                formatData.BeginIE(IeRedirectionSystemSpecific.GetName(message.RedirectionSystemSpecific), IeRedirectionSystemSpecific.GetValueText(message.RedirectionSystemSpecific));
                IeRedirectionSystemSpecific.FormatIE(message.RedirectionSystemSpecific, formatData, context);
                formatData.EndIE();
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion

    }
    #endregion
}
