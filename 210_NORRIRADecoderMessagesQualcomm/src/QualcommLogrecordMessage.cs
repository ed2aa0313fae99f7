using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using Protocol = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm Logrecord Message
    /// </summary>
    [MessageIdentification.Message(MessageIdentity.QualcommLogrecordMessage)]
    [DisplayName("Unspecified Qualcomm Logrecord Message"), Serializable]
    [ParentMessage(0x10, typeof(QualcommDiagnosticsResponseMessage))]
    [MessageIdentification.MessagePath("Error;Qualcomm")]
    public class QualcommLogrecordMessage : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Gets the log code.
        /// </summary>
        /// <value>
        /// The log code in the message
        /// </value>
        /// <remarks>
        /// Returns the Log code part of the Qualcomm header that this message contain
        /// </remarks>
        public ushort LogCode
        {
            get
            {
                // The standard header takes precedence. 0 is returned when neither header has been
                // decoded yet.
                if (OptionalQualcommLogrecordHeader != null)
                {
                    return OptionalQualcommLogrecordHeader.LogCode;
                }
                else if (OptionalCdmaMtuQualcommLogrecordHeader != null)
                {
                    return OptionalCdmaMtuQualcommLogrecordHeader.LogCode;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets or sets the Optional Qualcomm LogrecordHeader.
        /// </summary>
        /// <remarks>
        /// QualcommLogrecordHeader
        /// *Optional*
        /// </remarks>
        public IeQualcommLogrecordHeader OptionalQualcommLogrecordHeader
        {
            get
            {
                return _qualcommLogrecordHeader;
            }
            internal set
            {
                _qualcommLogrecordHeader = value;
            }
        }
        private IeQualcommLogrecordHeader _qualcommLogrecordHeader;

        /// <summary>
        /// Gets or sets the Optional CDMA MTU Qualcomm LogrecordHeader.
        /// </summary>
        /// <remarks>
        /// CdmaMtuQualcommLogRecordHeader
        /// *Optional*
        /// </remarks>
        public IeCdmaMtuQualcommLogRecordHeader OptionalCdmaMtuQualcommLogrecordHeader
        {
            get
            {
                return _cdmaMtuQualcommLogRecordHeader;
            }
            private set
            {
                _cdmaMtuQualcommLogRecordHeader = value;
            }
        }
        private IeCdmaMtuQualcommLogRecordHeader _cdmaMtuQualcommLogRecordHeader;

        /// <summary>
        /// Initializes a new instance of the QualcommLogrecordMessage class.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame for the message</param>
        protected QualcommLogrecordMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {

        }

        /// <summary>
        /// Creates a message based on the identity and frame.
        /// </summary>
        /// <param name="manager">The manager for the message hierarchy</param>
        /// <param name="cursor">The Data placement cursor.</param>
        /// <param name="frame">Frame object</param>
        /// <param name="context">Message identification context</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length);
            }

            // CdmaMimoSerial frames carry the log code at byte offset 2. Other frames skip 1 + 2 +
            // 2 bytes relative to the current position, so a cursor starting at bit 0 reaches the
            // log code at bit 40.
            if (frame.ProducerIdentity == Protocol.ProducerIdentity.CdmaMimoSerial)
            {
                cursor.BitPosition = 16;
            }
            else
            {
                cursor.BitPosition += 8;
                cursor.BitPosition += 16;
                cursor.BitPosition += 16;
            }

            ushort logCode = DataBitConverter.ToUInt16LittleEndian(data.Data, cursor);

            // Several raw log codes are folded onto one code before identification: 0x1076 to
            // 0x1079 become 0x107C, 0x1091 becomes 0x1005 and 0x1090 becomes 0x1008. Only this
            // local key changes, not the frame bytes, so child messages must register under the
            // folded code.
            if (logCode > 0x1075 && logCode < 0x107A)
            {
                logCode = 0x107C;
            }
            if (logCode == 0x1091)
            {
                logCode = 0x1005;
            }
            if (logCode == 0x1090)
            {
                logCode = 0x1008;
            }

            // These five codes all identify as 0x10F9.
            switch (logCode)
            {
                case 0x10F5:
                case 0x10F6:
                case 0x10F8:
                case 0x10FA:
                case 0x1100:
                    logCode = 0x10F9;
                    break;
            }

            // The timestamp is decoded from the cursor position the log-code read left, and it is
            // given the folded code rather than the raw one.
            Qualcomm.IeQualcommTimestamp timestamp = new Qualcomm.IeQualcommTimestamp();
            timestamp.Decode(data, cursor, new DecoderContext(), logCode);

            // First find the Parent type
            Type parent = GetParentType(logCode);

            // Then try refine it
            Message retVal = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, parent, context, (int)logCode);

            // The technology parent had no child for this code, so children registered directly on
            // this class are tried with the same code.
            if (retVal == null)
            {
                retVal = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommLogrecordMessage), context, (int)logCode);
            }

            if (retVal == null)
            {
                // Unknown log codes still produce a generic log record message.
                retVal = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLogrecordMessage));
            }

            // The timestamp goes into the chosen message's context in milliseconds, whatever class
            // was selected.
            if (retVal != null)
            {
                ((DecodedMessage)retVal).Context.SetInformationElementDouble(DecoderContextInformationDouble.TimestampMilliseconds, timestamp.TimestampToMilliseconds());
            }

            return retVal;
        }

        /// <summary>
        /// Creates a message object based on the identity and frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">Frame object</param>
        /// <returns>
        /// A new message from the frame, <code>null</code> if this could not be identified 
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommLogrecordMessage(identity, frame);
        }

        /// <summary>
        /// Decodes a message from the provided data, into the properties of this object
        /// </summary>
        /// <param name="frame">
        /// The data from which the data shall be decoded
        /// </param>
        /// <param name="cursor">The Data placement cursor</param>
        /// <param name="context">
        /// The decoding context includes data such as BandClass that may be needed during the decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Position to beginning of message
            cursor.BitPosition = 0;

            // Only one header is decoded, chosen by producer as in IdentifyMessage, so only one of
            // the two header properties is set.
            if (frame.ProducerIdentity != Protocol.ProducerIdentity.CdmaMimoSerial)
            {
                IeQualcommLogrecordHeader ieQualcommLogrecordHeader = new IeQualcommLogrecordHeader();
                ieQualcommLogrecordHeader.Decode(frame, cursor, context);
                OptionalQualcommLogrecordHeader = ieQualcommLogrecordHeader;
            }
            else
            {
                IeCdmaMtuQualcommLogRecordHeader ieCdmaMtuQualcommLogRecordHeader = new IeCdmaMtuQualcommLogRecordHeader();
                ieCdmaMtuQualcommLogRecordHeader.Decode(frame, cursor, context);
                OptionalCdmaMtuQualcommLogrecordHeader = ieCdmaMtuQualcommLogRecordHeader;
            }
        }

        /// <summary>
        /// Gets the parent based on the log code with Qualcomm Logrecord Message as the default parent
        /// </summary>
        /// <param name="logCode">The log code received</param>
        /// <returns>
        /// Specific parent type taking log code as a argument 
        /// </returns>
        private static Type GetParentType(UInt16 logCode)
        {
            // This is checked before the mask because 0x1001 & 0xF000 = 0x1000 would otherwise
            // pick the CDMA parent.
            if (logCode == 0x1001)
            {
                return typeof(QualcommLogrecordMessage);
            }

            // The top four bits pick the technology parent. For example, 0xB0C0 & 0xF000 = 0xB000
            // gives QualcommLteLogrecordMessage.
            switch (logCode & 0xF000)
            {
                case 0x1000:
                    return typeof(QualcommCdmaLogrecordMessage);
                case 0x4000:
                    return typeof(QualcommWcdmaLogrecordMessage);
                case 0x5000:
                    return typeof(QualcommGsmLogrecordMessage);
                case 0x7000:
                    return typeof(QualcommUmtsLogrecordMessage);
                case 0xB000:
                    return typeof(QualcommLteLogrecordMessage);
                case 0xD000:
                    return typeof(QualcommTdscdmaLogrecordMessage);
            }

            // Codes whose top four bits matched none of the cases above, such as those below
            // 0x1000, are looked up individually. Anything unlisted falls back to the generic
            // parent.
            switch (logCode)
            {
                case 0xBAD:
                case 0xBAE:
                case 0xBB3:
                case 0xBB5:
                    return typeof(QualcommWcdmaLogrecordMessage);
                case 0xBB1:
                    return typeof(QualcommGsmLogrecordMessage);
                case 0xBAF:
                case 0xBB0:
                case 0xBB2:
                case 0xBB4:
                    return typeof(QualcommLogrecordMessage);
                default:
                    return typeof(QualcommLogrecordMessage);
            }
        }
    }
}
