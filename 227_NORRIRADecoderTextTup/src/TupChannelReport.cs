using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using IeChannelDescription2 = NORRIRA.Decoder.Text.L3.IeChannelDescription2;
using IePacketChannelDescription = NORRIRA.Decoder.Text.L3.IePacketChannelDescription;

#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>Defines the formatting for message TupChannelReport</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.TupChannelReport)]
    [DisplayName("Channel Report")]
    public static class TupChannelReport
    {
        /// <summary>
        /// Format a TupChannelReport message into a short text format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Tup.TupChannelReport message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;
            MethodInfo formatMessageExtension = TextUtility.GetFormatMessageMethod("FormatMessageExtension", Assembly.GetExecutingAssembly());
            if (formatMessageExtension != null)
                formatMessageExtension.Invoke(null, new object[3]
                                                {message, formatData,
                                                 context});
            formatData.AddField("Channel Report Type", string.Format("{0} ({1})", message.IEI, ChannelReportTypeTable.Lookup(message.IEI)));
            if (message.OptionalIDLE != null)
            {
                formatData.AddField("BCCH ARFCN", message.OptionalIDLE.BCCH_ARFCN);
                IeTupBsic_7Bit.FormatIE(message.OptionalIDLE.bsic, formatData, context);
                formatData.AddField("Service Mode", string.Format("{0} ({1})", message.OptionalIDLE.ServiceMode, ServiceModeTableTable.Lookup(message.OptionalIDLE.ServiceMode)));
                string BandIndexString = string.Empty;
                if (message.OptionalIDLE.BandIndexPresent == 0)
                {
                    BandIndexString = "N/A";
                }
                else
                {
                    BandIndexString = string.Format("{0}", message.OptionalIDLE.BandIndex);
                }
                formatData.AddField("Band Indicator", BandIndexString);
            }
            if (message.OptionalDEDICATED != null)
            {
                formatData.AddField("BCCH ARFCN", message.OptionalDEDICATED.BCCH_ARFCN);
                IeTupBsic_7Bit.FormatIE(message.OptionalDEDICATED.bsic, formatData, context);
                string BandIndexString = string.Empty;
                if (message.OptionalDEDICATED.BandIndexPresent == 0)
                {
                    BandIndexString = "N/A";
                }
                else
                {
                    BandIndexString = string.Format("{0}", message.OptionalDEDICATED.BandIndex);
                }
                formatData.AddField("Band Indicator", BandIndexString);
                formatData.BeginIE(IeChannelDescription2.GetName(message.OptionalDEDICATED.chanDesc2), IeChannelDescription2.GetValueText(message.OptionalDEDICATED.chanDesc2));
                IeChannelDescription2.FormatIE(message.OptionalDEDICATED.chanDesc2, formatData, context);
                formatData.EndIE();
                if (message.OptionalDEDICATED.OptionalHOP_DED != null)
                {
                    IeTupChannelReport_HopList.FormatIE(message.OptionalDEDICATED.OptionalHOP_DED.dedHopList, formatData, context);
                }
            }
            if (message.OptionalPACKET != null)
            {
                formatData.AddField("BCCH ARFCN", message.OptionalPACKET.BCCH_ARFCN);
                IeTupBsic_7Bit.FormatIE(message.OptionalPACKET.bsic, formatData, context);
                formatData.AddField("Band Indicator", message.OptionalPACKET.BandIndexP);
                formatData.BeginIE(IePacketChannelDescription.GetName(message.OptionalPACKET.packetChanDesc), IePacketChannelDescription.GetValueText(message.OptionalPACKET.packetChanDesc));
                IePacketChannelDescription.FormatIE(message.OptionalPACKET.packetChanDesc, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("PDCH Uplink Timeslot Allocation (TS 3 through 0)", IeTimeSlotInfo8Bit.GetValueText(message.OptionalPACKET.timeSlotsUL));
                IeTimeSlotInfo8Bit.FormatIE(message.OptionalPACKET.timeSlotsUL, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("PDCH Downlink Timeslot Allocation (TS 7 through 4)", IeTimeSlotInfo8Bit.GetValueText(message.OptionalPACKET.timeSlotsDL));
                IeTimeSlotInfo8Bit.FormatIE(message.OptionalPACKET.timeSlotsDL, formatData, context);
                formatData.EndIE();
                if (message.OptionalPACKET.OptionalHOP_PACKET != null)
                {
                    IeTupChannelReport_HopList.FormatIE(message.OptionalPACKET.OptionalHOP_PACKET.packetHopList, formatData, context);
                }
            }
            if (message.OptionalPACKET_IDLE != null)
            {
                formatData.AddField("BCCH ARFCN", message.OptionalPACKET_IDLE.BCCH_ARFCN);
                IeTupBsic_7Bit.FormatIE(message.OptionalPACKET_IDLE.bsic, formatData, context);
                formatData.AddField("Band Indicator", message.OptionalPACKET_IDLE.BandIndexP);
                formatData.AddField("PBCCH Timeslot", message.OptionalPACKET_IDLE.pbcchTimeslot);
                formatData.BeginIE(IePacketChannelDescription.GetName(message.OptionalPACKET_IDLE.packetChanDesc), IePacketChannelDescription.GetValueText(message.OptionalPACKET_IDLE.packetChanDesc));
                IePacketChannelDescription.FormatIE(message.OptionalPACKET_IDLE.packetChanDesc, formatData, context);
                formatData.EndIE();
                if (message.OptionalPACKET_IDLE.OptionalHOP_PACKET_IDLE != null)
                {
                    IeTupChannelReport_HopList.FormatIE(message.OptionalPACKET_IDLE.OptionalHOP_PACKET_IDLE.packetHopList, formatData, context);
                }
            }
        }

        /// <summary>
        /// Format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        /// <returns>Returns true if message is a TupChannelReport</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            global::NORRIRA.Decoder.Messages.Tup.TupChannelReport realMessage = message as global::NORRIRA.Decoder.Messages.Tup.TupChannelReport;
            if (null != realMessage)
            {
                FormatMessage(realMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
