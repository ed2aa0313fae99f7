namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmNotificationIndicator
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmNotificationIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("Notification Indicator Value", System.String.Format("({0}) {1}", ie.NotificationIndicatorValue, NotificationIndicatorValueTable.Lookup(ie.NotificationIndicatorValue)));
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmNotificationIndicator ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeSmNotificationIndicator ie)
        {
            return "Notification Indicator";
        }
    }
}
