namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsInformation
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Pre-notification MBMS Session List", IeMbmsSessionList.GetValueText(ie.mbmsSessionList));
            IeMbmsSessionList.FormatIE(ie.mbmsSessionList, formatData, context);
            formatData.EndIE();

            string strBuf = string.Empty;
            if (ie.NotificationList != null)
            {
                formatData.BeginArray("Notifications, listed per MBMS Channel Parameters", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMbmsInformation.NotificationListElement IeItem in ie.NotificationList)
                {
                    formatData.BeginArrayItem(strBuf);
                    formatData.BeginIE(IeMbmsChannelParameters.GetName(IeItem.mbmsChannelParameters), IeMbmsChannelParameters.GetValueText(IeItem.mbmsChannelParameters));
                    IeMbmsChannelParameters.FormatIE(IeItem.mbmsChannelParameters, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("Pre-notification MBMS Session List", IeMbmsSessionList.GetValueText(IeItem.mbmsSessionList));
                    IeMbmsSessionList.FormatIE(IeItem.mbmsSessionList, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsInformation ie)
        {
            return "MBMS Information";
        }

        #endregion
    }
}
