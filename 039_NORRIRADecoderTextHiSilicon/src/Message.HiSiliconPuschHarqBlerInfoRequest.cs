namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Namespace Imports

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Text.Sip;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    #endregion

    [MessageAttribute(MessageIdentity.HiSiliconPuschHarqBlerInfoRequest)]
    [DisplayName("PUSCH HARQ BLER Info Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class HiSiliconPuschHarqBlerInfoRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschHarqBlerInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(
                    SIPEventHandler.HiSilicon_undecoded,
                    Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    formatMessageMethod.Invoke(
                        null,
                        new object[] { message, formatData, context });
                }
                formatData.AddField(TEXT_Msg_MessageId, message.MessageId);
                string value = string.Empty;
                value = string.Format(
                    Display_8Bit_Enum_Event,
                    StartSwitch16Table.Lookup(message.StartSwitch));
                formatData.AddField(TEXT_Msg_StartSwitch, value);
                formatData.AddField(TEXT_Msg_ReportPeriod, message.ReportPeriod);
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschHarqBlerInfoRequest;

            if (null != msg)
            {
                HiSiliconPuschHarqBlerInfoRequest.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
