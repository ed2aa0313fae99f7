namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Tup.Tables;

    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MmiWapDownloadStartReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MMI_WAP_DOWNLOAD_START_REQ")]
    public static class MmiWapDownloadStartReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiWapDownloadStartReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo FormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethodInfo != null)
                {
                    FormatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Type", string.Format("{0}: {1}", message.type, TupWapDownloadStartTypeTable.Lookup(message.type)));
                _ = message.OptionalCLEAR_CACHE;
                _ = message.OptionalABORT;
                _ = message.OptionalQUIT;
                if (message.OptionalLOAD != null)
                {
                    formatData.BeginIE(IeAsciiString_8bit.GetName(message.OptionalLOAD.url), IeAsciiString_8bit.GetValueText(message.OptionalLOAD.url));
                    IeAsciiString_8bit.FormatIE(message.OptionalLOAD.url, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.MmiWapDownloadStartReq castMessage = message as NORRIRA.Decoder.Messages.Tup.MmiWapDownloadStartReq;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
