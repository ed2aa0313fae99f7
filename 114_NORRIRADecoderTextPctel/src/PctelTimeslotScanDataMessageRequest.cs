namespace NORRIRA.Decoder.Text.Pctel
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.IdentityRepository;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("Timeslot Scan Data Message Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PctelTimeslotScanDataRequest)]
    public static class PctelTimeslotScanDataMessageRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessageRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                                formatData.AddField("ScanNumber",  message.ScanNumber);
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;
            NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessageRequest msg = message as NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessageRequest;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                retval = true;
            }
            return retval;
        }
    }
}
