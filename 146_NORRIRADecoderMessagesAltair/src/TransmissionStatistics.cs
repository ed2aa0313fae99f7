/*
 * Decodes two kinds of Altair text trace, one per class, each turning a labelled line of numbers
 * into integer properties. Both classes follow the same path: the base AltairTextTraceMessage
 * decode runs, then the frame bytes from the cursor onward are read as ASCII and matched against
 * that class's own static regex. On a match, the named groups Text1 upward are converted in order
 * into the properties, and on no match DecoderException is thrown. The static IdentifyMessage and
 * CreateMessage methods let the decoder framework pick each type and build it through its
 * protected constructor.
 */
namespace NORRIRA.Decoder.Messages.Altair
{
    using System;
    using System.Text.RegularExpressions;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Decoder;
    using System.ComponentModel;
    using System.Globalization;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.AkvTraceL2SubStats)]
    [DisplayName("Transmission Statistics Part 1")]
    [Serializable()]
    [ParentMessage(393216U, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairTransmissionStatisticsMessage : AltairTextTraceMessage
    {
        /// <summary>
        /// A static field belongs to its declaring class, so this regex and the one in the Part 2
        /// class are separate objects, each set by its own static constructor before that type is
        /// first used.
        /// </summary>
        static Regex regex;

        int msgId;
        [DisplayName("Message Identity")]
        public int MsgId
        {
            get
            {
                return this.msgId;
            }

            internal set
            {
                this.msgId = value;
            }
        }
        int tti;
        [DisplayName("TTI")]
        public int Tti
        {
            get
            {
                return this.tti;
            }

            internal set
            {
                this.tti = value;
            }
        }
        int grants;
        [DisplayName("Grants")]
        public int Grants
        {
            get
            {
                return this.grants;
            }

            internal set
            {
                this.grants = value;
            }
        }
        int transmitted;
        [DisplayName("Transmissions")]
        public int Transmitted
        {
            get
            {
                return this.transmitted;
            }

            internal set
            {
                this.transmitted = value;
            }
        }
        int acked;
        [DisplayName("Acked")]
        public int Acked
        {
            get
            {
                return this.acked;
            }

            internal set
            {
                this.acked = value;
            }
        }
        int nacked;
        [DisplayName("Nacked")]
        public int Nacked
        {
            get
            {
                return this.nacked;
            }

            internal set
            {
                this.nacked = value;
            }
        }

        /// <summary>
        /// The base decode runs before the cursor is read, so the text starts wherever the cursor
        /// stands after it. If no match is found, the exception leaves all six properties at their
        /// defaults of zero.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The length is frame.Data.Count minus the cursor index, so the slice always ends at
            // the last byte of the frame data.
            String logString = Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            // The first match anywhere in the text is used. Labels must be upper case exactly as
            // written, so a line with "Msg-Id:" or "tx:" fails and throws.
            Match match = regex.Match(logString);
            if (match.Success)
            {
                // Conversion uses the invariant culture so digit parsing does not depend on the
                // machine's locale. An OverflowException from a value beyond the int range stops
                // the decode partway, leaving earlier properties already set.
                this.MsgId = Convert.ToInt32(match.Groups["Text1"].Value, CultureInfo.InvariantCulture);
                this.Tti = Convert.ToInt32(match.Groups["Text2"].Value, CultureInfo.InvariantCulture);
                this.Grants = Convert.ToInt32(match.Groups["Text3"].Value, CultureInfo.InvariantCulture);
                this.Transmitted = Convert.ToInt32(match.Groups["Text4"].Value, CultureInfo.InvariantCulture);
                this.Acked = Convert.ToInt32(match.Groups["Text5"].Value, CultureInfo.InvariantCulture);
                this.Nacked = Convert.ToInt32(match.Groups["Text6"].Value, CultureInfo.InvariantCulture);
            }
            else
            {
                throw new DecoderException();
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Only the type argument decides the result; the cursor and context are not used, as
            // the suppressed CA1801 warning notes.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairTransmissionStatisticsMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The constructor is protected, so this factory is how new instances are made from
            // outside the class hierarchy.
            return new AltairTransmissionStatisticsMessage(identity, frame);
        }

        protected AltairTransmissionStatisticsMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        static AltairTransmissionStatisticsMessage()
        {
            // Groups map by position: GRANTS to Grants and TX to Transmitted. For example,
            // "MSG-ID: 4 TTI: 9 GRANTS: 2 TX: 2 ACKED: 1 NACKED: 1" fills the fields 4, 9, 2, 2,
            // 1, 1, but with "ACKED:1" the match fails, because \s+ needs a space after the colon.
            String mRegex = @"MSG-ID:\s+(?<Text1>" + regexStrigUnsigned + @")\s*TTI:\s+(?<Text2>" + regexStrigUnsigned + @")\s*GRANTS:\s+(?<Text3>" +
                               regexStrigUnsigned + @")\s*TX:\s+(?<Text4>" + regexStrigUnsigned + @")\s*ACKED:\s+(?<Text5>" +
                               regexStrigUnsigned + @")\s*NACKED:\s+(?<Text6>" + regexStrigUnsigned + @")";
            regex = new Regex(mRegex, RegexOptions.Compiled);
        }
    }

    [MessageAttribute(MessageIdentity.AkvTraceL2SubStatsEx)]
    [DisplayName("Transmission Statistics Part 2")]
    [Serializable()]
    [ParentMessage(393218U, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairTransmissionStatisticsPart2Message : AltairTextTraceMessage
    {
        static Regex regex;

        int msgId;
        [DisplayName("Message Identity")]
        public int MsgId
        {
            get
            {
                return this.msgId;
            }

            internal set
            {
                this.msgId = value;
            }
        }
        int tti;
        [DisplayName("TTI")]
        public int Tti
        {
            get
            {
                return this.tti;
            }

            internal set
            {
                this.tti = value;
            }
        }
        int newTransmission;
        [DisplayName("New Transmissions")]
        public int NewTransmission
        {
            get
            {
                return this.newTransmission;
            }

            internal set
            {
                this.newTransmission = value;
            }
        }
        int retransmissions;
        [DisplayName("Retransmissions")]
        public int Retransmissions
        {
            get
            {
                return this.retransmissions;
            }

            internal set
            {
                this.retransmissions = value;
            }
        }
        int srRetransmissions;
        [DisplayName("SR Retransmissions")]
        public int SrRetransmissions
        {
            get
            {
                return this.srRetransmissions;
            }

            internal set
            {
                this.srRetransmissions = value;
            }
        }

        /// <summary>
        /// This decode follows the same steps as Part 1 but fills five properties. A failed match
        /// throws before any of them are set.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            String logString = Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            Match match = regex.Match(logString);
            if (match.Success)
            {
                this.MsgId = Convert.ToInt32(match.Groups["Text1"].Value, CultureInfo.InvariantCulture);
                this.Tti = Convert.ToInt32(match.Groups["Text2"].Value, CultureInfo.InvariantCulture);
                // The field names differ from the labels in the text: Text3 comes from DTX, Text4
                // from RTX and Text5 from SRTX. Changing the label order in the pattern therefore
                // changes which property gets which number.
                this.NewTransmission = Convert.ToInt32(match.Groups["Text3"].Value, CultureInfo.InvariantCulture);
                this.Retransmissions = Convert.ToInt32(match.Groups["Text4"].Value, CultureInfo.InvariantCulture);
                this.SrRetransmissions = Convert.ToInt32(match.Groups["Text5"].Value, CultureInfo.InvariantCulture);
            }
            else
            {
                throw new DecoderException();
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairTransmissionStatisticsPart2Message));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairTransmissionStatisticsPart2Message(identity, frame);
        }

        protected AltairTransmissionStatisticsPart2Message(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        static AltairTransmissionStatisticsPart2Message()
        {
            // All five numbers use regexStrigUnsigned. "RTX:" here cannot wrongly match the "RTX"
            // inside "SRTX:", because each label must follow the previous number and the next one
            // is parsed in sequence.
            String mRegex = @"MSG-ID:\s+(?<Text1>" + regexStrigUnsigned + @")\s*TTI:\s+(?<Text2>" + regexStrigUnsigned + @")\s*DTX:\s+(?<Text3>" +
                               regexStrigUnsigned + @")\s*RTX:\s+(?<Text4>" + regexStrigUnsigned + @")\s*SRTX:\s+(?<Text5>" +
                               regexStrigUnsigned + @")";
            regex = new Regex(mRegex, RegexOptions.Compiled);
        }
    }
}
