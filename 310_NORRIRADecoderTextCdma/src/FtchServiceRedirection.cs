using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("Service Redirection")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x6417)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtchServiceRedirection
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchServiceRedirection message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("RETURN_IF_FAIL", message.RETURN_IF_FAIL);
                formatData.AddField("DELETE_TMSI", message.DELETE_TMSI);
                formatData.AddField("REDIRECT_TYPE", string.Format("{0}:{1}", message.REDIRECT_TYPE, REDIRECT_TYPETable.Lookup(message.REDIRECT_TYPE)));
                string data = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeRedirectionSystemSpecific item in message.Contents)
                    {
                        formatData.BeginArrayItem(data);
                        formatData.BeginIE(IeRedirectionSystemSpecific.GetName(item), IeRedirectionSystemSpecific.GetValueText(item));
                        IeRedirectionSystemSpecific.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Cdma.FtchServiceRedirection messageTyped)
            {
                FormatMessage(messageTyped, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
