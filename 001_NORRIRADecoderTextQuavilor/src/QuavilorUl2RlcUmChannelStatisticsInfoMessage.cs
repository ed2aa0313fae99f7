namespace NORRIRA.Decoder.Text.Quavilor {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.IdentityRepository;
    using C = NORRIRA.Decoder.Text.Quavilor.L3;


    [DisplayName("UL2 RLC UM Channel Statistics Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorUl2RlcUmChannelStatisticsInfo)]
    public static class QuavilorUl2RlcUmChannelStatisticsInfoMessage {

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcUmChannelStatisticsInfoMessage message, FormatData formatData, TextDecoderContext context) {
            { if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo subMethod = TextUtility.GetFormatMessageMethod(C.FormatL3MessageMethodName, System.Reflection.Assembly.GetExecutingAssembly());
                { if (subMethod != null) {
                    subMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context
                    });
                }; }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("Number of RB Uplink", message.NumberOfRbUplink);
                formatData.AddField("Number of RB Downlink", message.NumberOfRbDownlink);
                System.String idx = "";
                { if (message.UrlcUplinkUmInfoList != null) {
                    formatData.BeginArray("URLC Uplink UM Info List", "");
                    {foreach (global::NORRIRA.Decoder.Messages.Quavilor.IeUrlcUplinkUmInfo el in message.UrlcUplinkUmInfoList)
                    {
                        formatData.BeginArrayItem(idx);
                        formatData.BeginIE(IeUrlcUplinkUmInfo.GetName(el), IeUrlcUplinkUmInfo.GetValueText(el));
                        IeUrlcUplinkUmInfo.FormatIE(el, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }}
                    formatData.EndArray();
                }; }
                System.String idx0 = "";
                { if (message.UrlcsDownlinkUmInfoList != null) {
                    formatData.BeginArray("URLC Downlink UM Info List", "");
                    {foreach (global::NORRIRA.Decoder.Messages.Quavilor.IeUrlcDownlinkUmInfo el in message.UrlcsDownlinkUmInfoList)
                    {
                        formatData.BeginArrayItem(idx0);
                        formatData.BeginIE(IeUrlcDownlinkUmInfo.GetName(el), IeUrlcDownlinkUmInfo.GetValueText(el));
                        IeUrlcDownlinkUmInfo.FormatIE(el, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }}
                    formatData.EndArray();
                }; }
            }; }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool formatted = false;
            { global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcUmChannelStatisticsInfoMessage superMessage = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2RlcUmChannelStatisticsInfoMessage;
            { if (superMessage != null) {
                FormatMessage(superMessage, formatData, context);
                 formatted = true;
            }; }}
            return formatted;
        }
    }
}
