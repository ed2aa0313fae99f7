#pragma warning disable 1591
#region Using Directives

using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Static helper for formatting and analyzing WtpSegmentedResult messages.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)31126)]
    [System.ComponentModel.DisplayName("WTP Result (Unreassembled fragment)")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WtpSegmentedResult
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.WtpSegmentedResult message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("WtpResult", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                string agregatedData = string.Empty;
                agregatedData = string.Format("Code {0}", Tables.WtpTrailerFlagTable.Lookup(message.TrailerFlags));
                formatData.AddField("Trailer Flags", agregatedData);
                
                formatData.AddField("Retransmission Indicator", string.Format("{0}, {1}", message.RetransmissionIndicator, Tables.RetransmissionIndicatorTable.Lookup(message.RetransmissionIndicator)));
                formatData.AddField("Transaction Id Response", string.Format("{0}, {1}", message.TransactionIdResponse, Tables.TidResponseTable.Lookup(message.TransactionIdResponse)));
                formatData.AddField("Transaction Id", message.TransactionId);
                if (message.OptionalPacketSequenceNumber != null) 
                {
                    formatData.AddField("Optional Packet Sequence Number", message.OptionalPacketSequenceNumber);
                }

                formatData.BeginIE(IeSegmentedPayload.GetName(message.Payload), IeSegmentedPayload.GetValueText(message.Payload));
                IeSegmentedPayload.FormatIE(message.Payload, formatData, context); 
                formatData.EndIE();

            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Data.WtpSegmentedResult m = message as NORRIRA.Decoder.Messages.Data.WtpSegmentedResult;
            if (m != null) 
            { 
                FormatMessage(m, formatData, context); 
                handled = true; 
            } 
            return handled; 
        }
    }
}
#pragma warning restore 1591
