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
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(29207)))]
    [DisplayName("DRT RSSI Scan Data v2")]
    public static class DrtRssiScanDataVersion2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtRssiScanDataVersion2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null)) {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Task ID", message.TaskId);
                formatData.AddField("Number of RSSI Data Rec", message.numberOfRssiDataRec);
                string offset = string.Empty;
                if ((message.RssiDataRec != null))
                {
                    formatData.BeginArray("RSSI Data Rec", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Drt.IeRssiDataRec_v2 ieRssiDataRec_v2 in message.RssiDataRec)
                    {
                        formatData.BeginArrayItem(offset);
                        IeRssiDataRec_v2.FormatIE(ieRssiDataRec_v2, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Drt.DrtRssiScanDataVersion2 castMessage = (message as NORRIRA.Decoder.Messages.Drt.DrtRssiScanDataVersion2);
            if ((castMessage != null))
            {
                DrtRssiScanDataVersion2.FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
