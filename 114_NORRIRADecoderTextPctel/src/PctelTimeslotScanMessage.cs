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
    [DisplayName("Timeslot Scan Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PctelTimeslotScanMsg)]
    public static class PctelTimeslotScanMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                                formatData.AddField("Status", string.Format("({0}) {1}", message.Status, DTI_STATUSTable.Lookup(message.Status)));
                if(null != message.OptionalCORRECT)
                {
                formatData.AddField("Scan Number",  message.OptionalCORRECT.ScanNumber);
                formatData.AddField("Numb Points",  message.OptionalCORRECT.NumbPoints);
                formatData.AddField("Numb Remaining",  message.OptionalCORRECT.NumbRemaining);
                }
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;
            NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanMessage msg = message as NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanMessage;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                retval = true;
            }
            return retval;
        }
    }
}
