/*
 * Represents the scanner's demodulation result and either passes the embedded payload to the Layer
 * 3 decoder or decodes the scanner header itself. IdentifyMessage walks the fixed header (24-bit
 * length, frequency number, channel code, cell id, system information type). It maps the type to a
 * Layer 3 root type, skips the text up to the four-byte terminator and delegates to
 * Layer3Message.IdentifyMessage, creating a plain instance when any step fails. OnDecodeMessage
 * reads the same header into nullable fields, checks ranges and computes the block check
 * character. It then extracts both text blocks and publishes the channel code and UARFCN to the
 * decoder context. Frequency and Uarfcn are derived from the second text block.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Rendalor.Utility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// This class represents an Rendalor Demodulation response from Rendalor cell site
    /// scanner.
    /// </summary>
    [System.Serializable]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x23, 0x44, 0x4D, 0x44, 0x54 }, typeof(NORRIRA.Decoder.Messages.Rendalor.RendalorResponse))]
    [MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x963E)]
    [System.ComponentModel.DisplayName("WCDMA Demodulation Response")]
    public partial class RendalorWcdmaDemodulationResponse : RendalorResponse
    {
        #region Constants
        // Both patterns are shared by identification and decoding. The two-byte pattern ends the
        // first text block and the four-byte pattern ends the second.
        static RendalorWcdmaDemodulationResponse()
        {
            info1EndPattern = new byte[2] { 13, 10 };
            info2EndPattern = new byte[4] { 13, 10, 13, 10 };
        }
        #endregion

        #region Properties

        // Taken from the 24-bit header field. When it is zero or negative, only the frequency
        // number is decoded after it, and every other field stays null or empty.
        public int DataLength
        {
            get
            {
                DecodeMessage();
                return dataLength;
            }
            private set
            {
                dataLength = value;
            }
        }

        // Values above 7 are kept, but decoding records a range warning for them.
        public byte? FrequencyNumber
        {
            get
            {
                DecodeMessage();
                return frequencyNumber;
            }
            private set
            {
                frequencyNumber = value;
            }
        }

        // Cleared to null when the decoded value exceeds 511. Otherwise the value is also
        // published to the context as DlArfcn.
        public ushort? ChannelCode
        {
            get
            {
                DecodeMessage();
                return channelCode;
            }
            private set
            {
                channelCode = value;
            }
        }

        // Cleared to null when the decoded value exceeds 268435455.
        public uint? CellId
        {
            get
            {
                DecodeMessage();
                return cellId;
            }
            private set
            {
                cellId = value;
            }
        }

        // Holds the value exactly as read. SystemInformationType maps it to the enum.
        public ushort? RawSystemInformationType
        {
            get
            {
                DecodeMessage();
                return rawSystemInformationType;
            }
            private set
            {
                rawSystemInformationType = value;
            }
        }

        // Computed on every read. It is null when the raw value is absent or is not a defined
        // member of the enum.
        public SystemInformationType? SystemInformationType
        {
            get
            {
                SystemInformationType? systemInformationType = null;
                ushort? rawSystemInformationType = this.RawSystemInformationType;
                if (rawSystemInformationType != null)
                {
                    systemInformationType = RendalorWcdmaDemodulationResponse.ConvertToSystemInformationType(rawSystemInformationType.Value);
                }

                return systemInformationType;
            }
        }

        // Text read after the header up to the two-byte pattern. It stays empty when the pattern
        // is missing or comes immediately.
        public string Information1
        { 
            get
            {
                return br;
            }
            private set
            { 
                br = value;
            }
        }

        // Text that follows Information1, up to the four-byte pattern. The Frequency property
        // parses this text.
        public string Information2
        {
            get
            {
                return bs;
            }
            private set
            {
                bs = value;
            }
        }

        // Searches Information2 case-insensitively for DLFrequencyText. It then parses the text
        // between the end of that marker and the next HzText as an invariant-culture double in
        // hertz. For a marker at index 10 of length 5 and HzText at index 25, the substring spans
        // indices 15 to 24. The result is null when either marker is not found in that order.
        public NORRIRA.Business.Frequency Frequency
        {
            get
            {
                NORRIRA.Business.Frequency parsedFrequency = null;

                int startIndex = Information2.IndexOf(RendalorWcdmaDemodulationResponse.DLFrequencyText, StringComparison.OrdinalIgnoreCase);
                // Both loops run at most once and act as conditional blocks.
                while (startIndex >= 0)
                {
                    int endIndex = Information2.IndexOf(RendalorWcdmaDemodulationResponse.HzText, startIndex, StringComparison.OrdinalIgnoreCase);
                    // parse the frequency converted from the downlink channel number
                    startIndex = startIndex + RendalorWcdmaDemodulationResponse.DLFrequencyText.Length;
                    // endIndex is -1 when HzText is missing, which fails this check.
                    while (endIndex >= startIndex)
                    {
                        string frequencyString = this.Information2.Substring(startIndex, endIndex - startIndex);
                        parsedFrequency = new NORRIRA.Business.Frequency(double.Parse(frequencyString, CultureInfo.InvariantCulture), Unit.Hertz);
                        break;
                    }

                    break;
                }

                return parsedFrequency;
            }
        }

        // Converts the parsed frequency with UarfcnFromDownlinkFrequency.GetUarfcn8780 and never
        // returns null. A missing frequency or a null conversion result yields
        // Uarfcn.InvalidValue.
        public NORRIRA.Business.Uarfcn Uarfcn
        {
            get
            {
                NORRIRA.Business.Uarfcn uarfcn = null;
                NORRIRA.Business.Frequency frequency = this.Frequency;
                if (frequency != null)
                {
                    uarfcn = UarfcnFromDownlinkFrequency.GetUarfcn8780(frequency);
                }

                if (uarfcn == null)
                {
                    uarfcn = NORRIRA.Business.Uarfcn.InvalidValue;
                }

                return uarfcn;
            }
        }

        /// <summary>
        /// Gets the bcc of this result object
        /// </summary>
        public byte? Bcc
        {
            get
            {
                DecodeMessage();
                
                return this.bcc;
            }
            private set
            {
                this.bcc = value;
            }
        }

        // Checksum computed by BlockCheckCharacterCalculator over the counted data, for comparison
        // with Bcc. Both stay null when the frame is too short to hold the BCC byte.
        public byte? BccCalculated
        {
            get
            {
                return this.bt;
            }
            private set
            {
                this.bt = value;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorWcdmaDemodulationResponse"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected RendalorWcdmaDemodulationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // The texts start empty so that the text properties and Frequency never see null when
            // no text block is decoded.
            this.Information1 = string.Empty;
            this.Information2 = string.Empty;
        }

        #region MessageIdentification

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "manager", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "cursor", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "frame", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "originalContext", Justification = "Some parameters are not used but the signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext originalContext)
        {
            NORRIRA.DataModel.Message demodulationResponse = null;
            DataFrame dataFrame = frame as DataFrame;
            // Reading through the cursor moves it past the length field. The increments that
            // follow step over fields by bytes without reading them.
            int dataLength = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 24);
            // Skips the one-byte frequency number.
            cursor.ArrayIndex += 1;
            if (dataLength > 0)
            {
                // Skips the two-byte channel code and the four-byte cell id, which leaves the
                // cursor on the system information type.
                cursor.ArrayIndex += 2;
                cursor.ArrayIndex += 4;
                // Marks Layer 3 as the relayed root before the context is built. The context wraps
                // a new instance of this class created with identity 0.
                originalContext.SetActiveRelayedDecoderRootType(typeof(Layer3Message));
                Layer3IdentificationContext layer3Context = new Layer3IdentificationContext(originalContext, CreateMessage(0, frame));
                Type layer3RootType = null;

                // Reading the two-byte type advances the cursor, so startPosition below is the
                // first byte of the text blocks.
                ushort rawSystemInformationType = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
                SystemInformationType? systemInformationTypeConvertedValue = RendalorWcdmaDemodulationResponse.ConvertToSystemInformationType(rawSystemInformationType);
                if (systemInformationTypeConvertedValue != null)
                {
                    layer3RootType = systemInformationTypeConvertedValue.Value.GetL3RootType();
                    int startPosition = cursor.ArrayIndex;
                    // Finds the first four-byte pattern after the type field. The bytes after it
                    // are treated as the Layer 3 payload.
                    int endPosition = dataFrame.Data.IndexOf(info2EndPattern, startPosition);
                    if (endPosition > startPosition)
                    {
                        // Moves past the text and the 4 pattern bytes, measured in bits. A pattern
                        // found 30 bytes after startPosition moves the cursor 8 × 34 = 272 bits,
                        // so PayloadStart lands on the first payload byte.
                        cursor.Move(8 * ((endPosition - startPosition) + 4));

                        // If the type has no Layer 3 root type, the cursor has already moved but
                        // the fallback below is used.
                        if (layer3RootType != null)
                        {
                            layer3Context.PayloadStart = cursor.BitPosition;
                            layer3Context.Direction = MessageDirection.Downlink;
                            demodulationResponse = Layer3Message.IdentifyMessage(layer3Context.RelayedHierarchyManager, cursor, frame, layer3Context, layer3RootType);
                        }
                    }
                }
            }

            // Covers a non-positive length, an undefined type, a missing pattern, a missing root
            // type and a null result from Layer 3 identification.
            if (demodulationResponse == null)
            {
                demodulationResponse = DecodedMessage.InternalCreateMessage(manager, frame, typeof(NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.RendalorWcdmaDemodulationResponse));
            }

            return demodulationResponse;
        }

        /// <summary>
        /// Creates the Demodulation response from the frame.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created Demodulation response.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorWcdmaDemodulationResponse(identity, data);
        }

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            DataFrame dataFrame = frame;

            // Uses the same header order as IdentifyMessage, but here every field is read and
            // stored instead of skipped.
            this.DataLength = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 24);
            // frequency number  Corresponding to the measured frequency number
            this.FrequencyNumber = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            byte? frequencyNumber = this.FrequencyNumber;
            if (frequencyNumber > 7)
            {
                // The warning spans the 8 bits just read, which is why the range is BitPosition −
                // 8 to BitPosition − 1.
                base.Context.AddRangeFaultWarning("Unexpected value read for Frequency Number", this.frequencyNumber, "Expected value for Frequency Number", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.DataLength > 0)
            {
                #region Decode channel code if any

                // synchro-channel channel code    0-511
                this.ChannelCode = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);

                ushort? channelCode = this.ChannelCode;
                // Comparing a null value returns false, so only a value read above 511 clears the
                // field.
                if (channelCode > 511)
                {
                    this.ChannelCode = null;
                }
                else if (this.ChannelCode.HasValue)
                {
                    base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.DlArfcn, this.ChannelCode.Value);
                }
                #endregion

                #region Decode Cell id from frame
                // Cell id  0 to 268435455
                this.CellId = DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 32);

                uint? cellId = this.CellId;
                if (cellId > 268435455)
                {
                    this.CellId = null;
                }
                #endregion

                this.RawSystemInformationType = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);

                #region Decode BCC from Block check character
                // Counts the 9 header bytes after the length field that have already been consumed
                // and fall inside DataLength.
                int dataLengthBeforeBCC = 1 /*Frequency number*/ +
                       2 /*Channel code*/ +
                       4 /*Cell id*/ +
                       2 /*System information type*/;
                // Gives the offset of the BCC byte from the cursor. With DataLength 40 the offset
                // is 31, so the BCC byte sits 40 bytes after the frequency number, directly after
                // the counted data.
                int bccPositionOffset = this.DataLength - dataLengthBeforeBCC;
                // Keeps the index inside the frame. When the check fails, Bcc and BccCalculated
                // stay null.
                if (cursor.ArrayItemsLeft > bccPositionOffset)
                {
                    this.Bcc = frame.Data.GetData()[cursor.ArrayIndex + bccPositionOffset];

                    // The range starts at the frequency number, 9 bytes back, and ends on the byte
                    // before the BCC. With DataLength 40 it covers cursor − 9 through cursor + 30,
                    // which is 40 bytes.
                    int startOffsetForCalculatingBCC = cursor.ArrayIndex - dataLengthBeforeBCC;
                    int endOffsetForCalculatingBCC = startOffsetForCalculatingBCC + bccPositionOffset + dataLengthBeforeBCC - 1;

                    this.BccCalculated = BlockCheckCharacterCalculator.Calculate(frame.Data, startOffsetForCalculatingBCC, endOffsetForCalculatingBCC);
                }
                #endregion

                // The BCC byte is read by index without moving the cursor, so the first text
                // begins right after the type field. The second text resumes after the first
                // text's pattern.
                this.Information1 = GetInformationStringFromData(frame.Data, cursor, info1EndPattern);
                this.Information2 = GetInformationStringFromData(frame.Data, cursor, info2EndPattern);

                // Uarfcn is never null, so IsValid decides the outcome. Only a valid value is
                // published, converted through ToInt16.
                NORRIRA.Business.Uarfcn uarfcn = this.Uarfcn;
                if (uarfcn != null)
                {
                    if (uarfcn.IsValid)
                    {
                        this.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.Uarfcn, (uint)uarfcn.ToInt16().Value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns string value of information.
        /// </summary>
        /// <param name="data">The input data.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="endPattern">The string end pattern.</param>
        /// <returns>The string value representing the information.</returns>
        private static string GetInformationStringFromData(Core.Data data, Cursor cursor, byte[] endPattern)
        {
            // Reads ASCII text from the cursor up to the next endPattern and moves the cursor past
            // both the text and the pattern. When the pattern is missing (negative length) or
            // starts at the cursor (zero length), it returns an empty string and leaves the cursor
            // where it was. The loop below runs once.
            string value = string.Empty;

            while (true)
            {
                // Search for termination pattern
                int endPosition = data.IndexOf(endPattern, cursor.ArrayIndex);

                int stringLength = endPosition - cursor.ArrayIndex;
                if (stringLength > 0)
                {
                    value = ASCIIEncoding.ASCII.GetString(data.GetInternalData(), cursor.ArrayIndex, stringLength);
                    cursor.Move((stringLength + endPattern.Length) * 8);

                    break;
                }

                break;
            }

            return value;
        }

        private static SystemInformationType? ConvertToSystemInformationType(ushort rawValue)
        {
            SystemInformationType? systemInformationType = null;
            // Raw values that are not defined members of SystemInformationType return null, so
            // callers treat unknown types as absent instead of casting them.
            if (Enum.IsDefined(typeof(SystemInformationType), (int)rawValue))
            {
                systemInformationType = ((SystemInformationType)(int)rawValue);
            }

            return systemInformationType;
        }

        #endregion

        #region Fields
        private static byte[] info1EndPattern;    // CRLF in bytes
        private static byte[] info2EndPattern;    // CRLF followed by empty line in bytes

        // These fields are filled only by OnDecodeMessage through the private setters. The
        // nullable ones stay null when their field is absent or out of range.
        private int dataLength;
        private Nullable<byte> frequencyNumber;
        private Nullable<UInt16> channelCode;
        private Nullable<uint> cellId;
        private Nullable<ushort> rawSystemInformationType;
        private Nullable<byte> bcc;
        private string br;
        private string bs;
        private Nullable<byte> bt;
        #endregion
    }
}
