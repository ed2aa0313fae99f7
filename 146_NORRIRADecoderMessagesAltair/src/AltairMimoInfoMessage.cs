/*
 * Decodes one kind of Altair text trace into four integers. After the base AltairTextTraceMessage
 * decode, the frame bytes from the cursor to the end are read as ASCII and matched against a regex
 * built once in the static constructor. Named groups Text1 to Text4 fill MsgId, Tti, AntennaId and
 * Rsrp in that order, and text that does not match raises DecoderException.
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

    [MessageAttribute(MessageIdentity.AkvTraceMiscellaneous)]
    [DisplayName("MIMO Information")]
    [Serializable()]
    [ParentMessage(196611U, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairMimoInfoMessage : AltairTextTraceMessage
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
        int antennaId;
        [DisplayName("Antenna ID")]
        public int AntennaId
        {
            get
            {
                return this.antennaId;
            }

            internal set
            {
                this.antennaId = value;
            }
        }
        int rsrp;
        [DisplayName("RSRP")]
        public int Rsrp
        {
            get
            {
                return this.rsrp;
            }

            internal set
            {
                this.rsrp = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Every byte from the cursor to the end of the frame data is taken, and ASCII decoding
            // turns any byte above 0x7F into '?', which can never form part of a label.
            String logString = Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            // The pattern is not anchored and is case-sensitive, and each colon needs at least one
            // whitespace character after it, so "TTI: 5" matches while "TTI:5" fails.
            Match match = regex.Match(logString);
            if (match.Success)
            {
                // Convert.ToInt32 throws OverflowException if a captured number is too large for
                // an int, which ends the decode with any earlier properties already set.
                this.MsgId = Convert.ToInt32(match.Groups["Text1"].Value, CultureInfo.InvariantCulture);
                this.Tti = Convert.ToInt32(match.Groups["Text2"].Value, CultureInfo.InvariantCulture);
                this.AntennaId = Convert.ToInt32(match.Groups["Text3"].Value, CultureInfo.InvariantCulture);
                this.Rsrp = Convert.ToInt32(match.Groups["Text4"].Value, CultureInfo.InvariantCulture);
            }
            else
            {
                throw new DecoderException();
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // The cursor and context are ignored; the type passed to InternalCreateMessage alone
            // decides what is built.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairMimoInfoMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairMimoInfoMessage(identity, frame);
        }

        protected AltairMimoInfoMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        static AltairMimoInfoMessage()
        {
            // Labels are joined with \s*, so a number may run straight into the next label. Only
            // RSRP uses regexStrigSinged; the other three use regexStrigUnsigned.
            String mRegex = @"MsgId:\s+(?<Text1>" + regexStrigUnsigned + @")\s*TTI:\s+(?<Text2>" + regexStrigUnsigned + @")\s*AntennaId:\s+(?<Text3>" +
                               regexStrigUnsigned + @")\s*RSRP:\s+(?<Text4>" + regexStrigSinged + @")";
            regex = new Regex(mRegex, RegexOptions.Compiled);
        }
    }
}
