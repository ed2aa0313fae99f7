namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Drt;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(29204)))]
    [DisplayName("DRT Stop RSSI Scan")]
    public static class DrtStopRssiScan
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtStopRssiScan message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                if ((message.OptionalTaskId != null))
                {
                    formatData.AddField("Task ID", message.OptionalTaskId);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Drt.DrtStopRssiScan castMessage = (message as NORRIRA.Decoder.Messages.Drt.DrtStopRssiScan);
            if ((castMessage != null))
            {
                DrtStopRssiScan.FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
