/*
 * Turns decoded PCTEL color code scan results into separate GSM BCCH messages. OnTransform passes
 * every incoming object on unchanged, then offers it to three handlers, each of which matches one
 * message identity, decodes it and, on success, walks its nested scan structure. Each
 * system-information payload found is framed by AddCchMessage with channel and BSIC bytes and
 * queued as generated data. SendGeneratedMessagesAndClear flushes that queue right after
 * processing, inside the same handler.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Pctel
{
    /// <summary>
    /// This filter extracts system information from PCTEL scan report
    /// </summary>
    [SuppressMessage(
        "Microsoft.Performance",
        "CA1812",
        Justification = "This class is instantiated in TransformationProvider.cs")]
    internal class SysInfoFromScanReportFilter : TransformationMessageFilter
    {
        public SysInfoFromScanReportFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // The original object is passed on first, before any handler runs.
            SendOriginal(obj);

            // All three handlers are tried in turn. Each one checks the message identity itself
            // and does nothing for objects it does not match.
            OnPctelColorCodeChannelScan(obj);
            OnPctelApiColorCodeChannelScan(obj);
            OnPctelAsn1DerColorCodeChannelScan(obj);
        }

        #region On PCTEL API messages

        private void OnPctelApiColorCodeChannelScan(IIdentifiable obj)
        {
            if (obj.IsMessage(MessageIdentity.PctelApiColorCodeResponseMessage))
            {
                var msg = (ColorCodeResponseMessage)obj;
                // Nothing is generated or sent when decoding fails.
                if (msg.TryDecodeMessage())
                {
                    ProcessApiColorCodeControlChannelScan(msg);
                    SendGeneratedMessagesAndClear();
                }
            }
        }

        #endregion On PCTEL API messages

        #region On PCTEL 1XRTT CDMA messages

        private void OnPctelColorCodeChannelScan(IIdentifiable obj)
        {
            if (obj.IsMessage(MessageIdentity.PctelColorCodeControlChannelScan))
            {
                var msg = (PctelColorCodeControlChannelScan)obj;
                if (msg.TryDecodeMessage())
                {
                    ProcessColorCodeControlChannelScan(msg);
                    SendGeneratedMessagesAndClear();
                }
            }
        }

        #endregion On PCTEL 1XRTT CDMA messages

        #region On PCTEL ASN.1 DER messages

        private void OnPctelAsn1DerColorCodeChannelScan(IIdentifiable obj)
        {
            if (obj.IsMessage(MessageIdentity.PctelIcdColorCodeScanResult))
            {
                var msg = (PctelIcdColorCodeScanResultMessage)obj;
                if (msg.TryDecodeMessage())
                {
                    ProcessColorCodeControlChannelScan(msg);
                    SendGeneratedMessagesAndClear();
                }
            }
        }

        #endregion On PCTEL ASN.1 DER messages

        #region Process flat structured messages

        private void ProcessColorCodeControlChannelScan(PctelColorCodeControlChannelScan msg)
        {
            // A missing CORRECT part or missing scan data yields no output. The null checks at
            // each level let partial reports through without exceptions.
            var scanData = msg.OptionalCORRECT?.OptionalscanData;
            if (scanData != null)
            {
                foreach (var gsmScanData in scanData.ScanData)
                {
                    if (gsmScanData.OptionalColorCodes != null)
                    {
                        foreach (var colorCode in gsmScanData.OptionalColorCodes)
                        {
                            ProcessColorCode(gsmScanData, colorCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Emits one BCCH message for each system-information block present, in the fixed order
        /// below. All of them carry the scan entry's channel number and the same BSIC. Sixteen
        /// block kinds are checked, and absent ones are skipped.
        /// </summary>
        private void ProcessColorCode(IeDtiGsmScanData rptData, IeDtiGsmScanData.ColorCodesElement colorCodes)
        {
            // ushort.MaxValue marks an unknown BSIC. Because it is 64 or more, AddCchMessage
            // writes 0xFF in the BSIC byte for it.
            ushort bsic = ushort.MaxValue;
            if (colorCodes.dataBlock.Optionalbsic != null)
            {
                bsic = colorCodes.dataBlock.Optionalbsic.bsic;
            }

            var cchData = colorCodes.dataBlock.OptionalcchData;
            if (cchData != null)
            {
                if (cchData.Optionalsi1Data != null)
                {
                    AddCchMessage(cchData.Optionalsi1Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi2Data != null)
                {
                    AddCchMessage(cchData.Optionalsi2Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi2bisData != null)
                {
                    AddCchMessage(cchData.Optionalsi2bisData.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi2terData != null)
                {
                    AddCchMessage(cchData.Optionalsi2terData.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi2quaterData != null)
                {
                    AddCchMessage(cchData.Optionalsi2quaterData.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi3Data != null)
                {
                    AddCchMessage(cchData.Optionalsi3Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi4Data != null)
                {
                    AddCchMessage(cchData.Optionalsi4Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi7Data != null)
                {
                    AddCchMessage(cchData.Optionalsi7Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi8Data != null)
                {
                    AddCchMessage(cchData.Optionalsi8Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi9Data != null)
                {
                    AddCchMessage(cchData.Optionalsi9Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi13Data != null)
                {
                    AddCchMessage(cchData.Optionalsi13Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi16Data != null)
                {
                    AddCchMessage(cchData.Optionalsi16Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi17Data != null)
                {
                    AddCchMessage(cchData.Optionalsi17Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi18Data != null)
                {
                    AddCchMessage(cchData.Optionalsi18Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi19Data != null)
                {
                    AddCchMessage(cchData.Optionalsi19Data.CharArray, rptData.ChannelNumber, bsic);
                }

                if (cchData.Optionalsi20Data != null)
                {
                    AddCchMessage(cchData.Optionalsi20Data.CharArray, rptData.ChannelNumber, bsic);
                }
            }
        }

        #endregion Process flat structured messages

        #region Process API messages

        /// <summary>
        /// Every BCCH block of a CCH entry is emitted once for each of that entry's color codes. So
        /// 2 BCCH blocks and 3 color codes give 6 messages, each carrying the color code as BSIC
        /// and the block's channel id.
        /// </summary>
        private void ProcessApiColorCodeControlChannelScan(ColorCodeResponseMessage msg)
        {
            ushort bsic = 0;

            foreach (ColorCodeChannelDataBlock block in msg.DataBlocks)
            {
                ChannelInfo channel = block.Channel;

                foreach (var cch in block.CchData)
                {
                    foreach (var bcchBlock in cch.BcchData)
                    {
                        foreach (ushort colorCode in cch.ColorCodes)
                        {
                            bsic = colorCode;

                            AddCchMessage(bcchBlock.BcchBlocks, channel.ChannelId, bsic);
                        }
                    }
                }
            }
        }

        #endregion Process API messages

        #region Generation of BCCH messages from CCH messages

        /// <summary>
        /// Frames a raw payload as the channel high byte, the channel low byte, a BSIC byte, then
        /// the payload. For channel 0x0123, BSIC 5 and a 23-byte payload, the result is 01 23 05
        /// followed by the payload, 26 bytes in all. An empty payload produces nothing.
        /// </summary>
        private void AddCchMessage(ReadOnlyCollection<byte> newRawData, ushort channel, ushort bsic)
        {
            if (newRawData.Count > 0)
            {
                var data = new Data();

                data.AddData((byte)(channel >> 8));
                data.AddData((byte)(channel & 0xFF));

                // BSIC values 0 to 63 fit the byte as they are. Any larger value, including the
                // ushort.MaxValue default, becomes 0xFF.
                if (bsic >= 64)
                {
                    data.AddData(0xFF); //Undefined BCC
                }
                else
                {
                    data.AddData((byte)(bsic & 0xFF));
                }

                data.AddData(newRawData.ToArray());

                // This applies only when the framed data reaches 26 bytes. data[3] is the first
                // payload byte. If that byte shifted right by two is below 22, byte 25 (the 23rd
                // payload byte) is overwritten with 0x2B. Example: a first payload byte of 0x49
                // gives 18, so the byte is replaced. 0x59 gives 22 and leaves it alone.
                if (data.Count > 25)
                {
                    byte lPD = (byte)(data[3] >> 2);
                    if (lPD < 22)
                    {
                        data[25] = 0x2B;
                    }
                }

                // Make sure size of data meet GSM standard
                if (data.Count > 26)
                {
                    // Longer frames are cut to 26 bytes, which is the 3 header bytes plus 23
                    // payload bytes. Shorter frames stay as they are. A 30-byte payload gives 33
                    // bytes before this step and 26 after it.
                    data = data.GetData(26);
                }

                // The message is only queued here. SendGeneratedMessagesAndClear in the calling
                // handler emits it.
                AddGeneratedData(GeneratedMessageType.GsmBcchMessage, data);
            }
        }

        private void ProcessColorCodeControlChannelScan(PctelIcdColorCodeScanResultMessage msg)
        {
            // The null-conditional chain gives no output when the body, data, color code or scan
            // list level is absent.
            if (msg.Data.OptionalBody?.OptionalData?.OptionalColorCode?.OptionalColorCodeScanList != null)
            {
                foreach (var block in msg.Data.OptionalBody.OptionalData.OptionalColorCode.OptionalColorCodeScanList.Blocks)
                {
                    ProcessColorCode(block.Block);
                }
            }
        }

        /// <summary>
        /// The block needs a channel number; without one it is skipped entirely. Inside it, the
        /// code emits data for each color code that has a value, and for each of that code's
        /// message data blocks that has both a BCCH message code and a data block that converts.
        /// Color codes of 64 or more become 0xFF in AddCchMessage.
        /// </summary>
        private void ProcessColorCode(IeColorCodeChannelBlock channelBlock)
        {
            // channel starts at 0 but is only passed on after being set from the decoded number.
            ushort channel = 0, colorCode;

            if (channelBlock.OptionalChannel != null)
            {
                if (channelBlock.OptionalChannel.OptionalNumber != null)
                {
                    channel = (ushort)channelBlock.OptionalChannel.OptionalNumber.Value;

                    if (channelBlock.OptionalColorCodes != null)
                    {
                        foreach (var colorCodes in channelBlock.OptionalColorCodes.ColorCodes)
                        {
                            if (colorCodes.ColorCodes.OptionalColorCode != null)
                            {
                                colorCode = (ushort)colorCodes.ColorCodes.OptionalColorCode.Value;

                                if (colorCodes.ColorCodes.OptionalMessageDataBlockList != null)
                                {
                                    foreach (var block in colorCodes.ColorCodes.OptionalMessageDataBlockList.Blocks)
                                    {
                                        var data = block.Block;

                                        if (data.OptionalBcchMessageCode != null &&
                                            data.OptionalMessageDataBlock != null &&
                                            TryGetCchMessageData(data.OptionalMessageDataBlock, out var rawData))
                                        {
                                            AddCchMessage(new ReadOnlyCollection<byte>(rawData), channel, colorCode);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies each decoded integer into one byte of a new array sized by the sequence's Count.
        /// An empty sequence gives an empty array and true, and AddCchMessage then ignores that
        /// array.
        /// </summary>
        private static bool TryGetCchMessageData(IeAsn1DerIntegerSequence messageData, out byte[] data)
        {
            int i = 0;
            int rawDataSize = messageData.Values.Count;
            byte[] rawData = new byte[rawDataSize];
            foreach (var val in messageData.Values)
            {
                rawData[i] = (byte)val.Value.Value.Value;
                ++i;
            }

            // Succeeds when the number of values copied equals Count. Otherwise data is null and
            // the message block is skipped.
            if (i == rawDataSize)
            {
                data = rawData;
                return true;
            }

            data = null;
            return false;
        }

        #endregion Generation of BCCH messages from CCH messages
    }
}
