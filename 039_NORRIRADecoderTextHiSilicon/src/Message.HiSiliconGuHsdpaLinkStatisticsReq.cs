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

    [MessageAttribute(MessageIdentity.HiSiliconGuHsdpaLinkStatisticsReq)]
    [DisplayName("HSDPA Link Statistics Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class HiSiliconGuHsdpaLinkStatisticsReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsReq message, FormatData formatData, TextDecoderContext context)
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
                string value = string.Empty;
                value = string.Format(
                    Display_8Bit_Enum_Event,
                    GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField(TEXT_Msg_GuSwitch, value);
                formatData.AddField(
                    TEXT_Msg_ReportPeriod,
                    string.Format(Display_16Bit_Own, message.ReportPeriod));
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsReq;

            if (null != msg)
            {
                HiSiliconGuHsdpaLinkStatisticsReq.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
