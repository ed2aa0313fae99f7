using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityMap.UdpWtpSegmentedInvoke)]
    [DisplayName("WTP Segmented Invoke")]
    public static class WtpSegmentedInvoke
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.WtpSegmentedInvoke message, FormatData formatData, TextDecoderContext context)
        {
                        if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
                string tempString = string.Empty;
                tempString = String.Format("Type: {0}", WtpTrailerFlagTable.Lookup(message.TrailerFlags));
                formatData.AddField("Group Flags", tempString);
                formatData.AddField("Retransmission Indicator", String.Format("{0} - {1}", message.RetransmissionIndicator, RetransmissionIndicatorTable.Lookup(message.RetransmissionIndicator)));
                formatData.AddField("Transaction ID Response", String.Format("0x{0:X2} - {1}", message.TransactionIdResponse, TidResponseTable.Lookup(message.TransactionIdResponse)));
                formatData.AddField("Transaction ID", message.TransactionId);
                byte? opt_1 = message.OptionalPacketSequenceNumber;
                int? opt_2 = opt_1 == null ? null : new int?((int)opt_1);
                if (opt_2 != null){
                    formatData.AddField("Packet Sequence Number", message.OptionalPacketSequenceNumber);
                }
                formatData.BeginIE("Payload", IeSegmentedPayload.GetValueText(message.Payload));
                IeSegmentedPayload.FormatIE(message.Payload, formatData, context);
                formatData.EndIE();
            }
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.WtpSegmentedInvoke specificMessage = message as NORRIRA.Decoder.Messages.Data.WtpSegmentedInvoke;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
