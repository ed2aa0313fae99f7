using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.BitMaskTables;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Messages.Pritatro;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [MessageAttribute(MessageIdentity.PritatroUeIdentityReport)]
    [DisplayName("UE Identity Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroUeIdentityReport
    {
        #region format

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Pritatro.PritatroUeIdentityReport message, FormatData formatData, TextDecoderContext context)
        {
            // Try decode the message
            if (message.TryDecodeMessage())
            {
                // Retrieve format method defiend in main assemby for integration purpose
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE("IMSI", IeAsciiString_8bit.GetValueText(message.IMSI));
                IeAsciiString_8bit.FormatIE(message.IMSI, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("IMEI", IeAsciiString_8bit.GetValueText(message.IMEI));
                IeAsciiString_8bit.FormatIE(message.IMEI, formatData, context);
                formatData.EndIE();
                formatData.AddField("PreferredRat", string.Format("{0} ({1})", message.PreferredRat, PritatroPreferredRatTable.Lookup(message.PreferredRat)));
                if (null != message.OptionalV5)
                {
                    formatData.AddField("CurrentBands", string.Format("{0} ({1})", message.OptionalV5.CurrentBands, PritatroCurrentBandTable.Lookup(message.OptionalV5.CurrentBands)));
                }

                formatData.BeginIE("FlexFileVersion", IeTextString_UCS2.GetValueText(message.mcuSoftwareVersion));
                IeTextString_UCS2.FormatIE(message.mcuSoftwareVersion, formatData, context);
                formatData.EndIE();
                formatData.AddField("DSPSoftwareVersion", message.DspSoftwareVersion);
                formatData.BeginIE("FlexFileVersion", IeAsciiString_8bit.GetValueText(message.flexFileVersion));
                IeAsciiString_8bit.FormatIE(message.flexFileVersion, formatData, context);
                formatData.EndIE();
                
                //// Check Version 05+
                if (null != message.OptionalV5_ADDS)
                {
                    formatData.BeginIE("NetMonVersion", IeAsciiString_8bit.GetValueText(message.OptionalV5_ADDS.NetMonVersion));
                    IeAsciiString_8bit.FormatIE(message.OptionalV5_ADDS.NetMonVersion, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("MobileModelId", IeTextString_UCS2.GetValueText(message.OptionalV5_ADDS.MobileModelId));
                    IeTextString_UCS2.FormatIE(message.OptionalV5_ADDS.MobileModelId, formatData, context);
                    formatData.EndIE();
                    if (0 != message.OptionalV5_ADDS.GSMBandCapabilities)
                    {
                        formatData.BeginBitmaskTable(message.OptionalV5_ADDS.GSMBandCapabilities, "GSMBandCapabilities", string.Empty);
                        for (int bitIdx = 15; bitIdx >= 0; bitIdx--)
                        {
                            formatData.AddComment(PRITATRO_UE_GSM_CAPBitMaskTable.Lookup(bitIdx, message.OptionalV5_ADDS.GSMBandCapabilities));
                        }

                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(message.OptionalV5_ADDS.GSMBandCapabilities, "GSMBandCapabilities", PRITATRO_UE_GSM_CAPBitMaskTable.Lookup(0, message.OptionalV5_ADDS.GSMBandCapabilities));
                        formatData.EndBitmaskTable();
                    }

                    if (0 != message.OptionalV5_ADDS.WcdmaBandCapabilities)
                    {
                        formatData.BeginBitmaskTable(message.OptionalV5_ADDS.WcdmaBandCapabilities, "WCDMABandCapabilities", string.Empty);
                        for (int bitIdx = 15; bitIdx >= 0; bitIdx--)
                        {
                            formatData.AddComment(PRITATRO_UE_WCDMA_CAPBitMaskTable.Lookup(bitIdx, message.OptionalV5_ADDS.WcdmaBandCapabilities));
                        }

                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(message.OptionalV5_ADDS.WcdmaBandCapabilities, "WCDMABandCapabilities", PRITATRO_UE_WCDMA_CAPBitMaskTable.Lookup(0, message.OptionalV5_ADDS.WcdmaBandCapabilities));
                        formatData.EndBitmaskTable();
                    }
                }
            
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.Pritatro.PritatroUeIdentityReport aggregatedMessage = message as global::NORRIRA.Decoder.Messages.Pritatro.PritatroUeIdentityReport;
            if (aggregatedMessage != null)
            {
                FormatMessage(aggregatedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }

        #endregion format
    }
}
