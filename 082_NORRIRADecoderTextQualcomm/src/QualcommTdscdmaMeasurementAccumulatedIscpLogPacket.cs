namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaMeasurementAccumulatedIscpLogPacketLogCode)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA Measurement Accumulated ISCP Log Packet")]
    public static class QualcommTdscdmaMeasurementAccumulatedIscpLogPacket
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedIscpLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("IScp Pair", message.IscpPair);
                if (message.SlotCell != null)
                {
                    formatData.BeginArray("Slot Cell", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedIscpLogPacket.SlotCellElement item in message.SlotCell)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Slot Idx", item.SlotIdx);
                        formatData.AddField("Midamble Idx", item.MidambleIdx);
                        formatData.AddField("Iscp", item.Iscp);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedIscpLogPacket recoredMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaMeasurementAccumulatedIscpLogPacket;
            if (recoredMessage != null)
            {
                FormatMessage(recoredMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
