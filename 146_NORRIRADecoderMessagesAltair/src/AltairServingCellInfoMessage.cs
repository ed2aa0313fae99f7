/*
 * Decodes one Altair text trace line that reports the serving cell into a message id, TTI,
 * physical cell id and a bandwidth code. DecodeMessage runs the base decoding, reads the frame
 * bytes from the cursor to the end as ASCII and matches them against a regular expression built
 * once in the static constructor. The bandwidth digit is cast to the trace's Bandwidth enum. A
 * value the enum does not define does not stop decoding: it is kept, and the decoder context
 * receives an enum range warning and a decoding error. Text that does not match at all raises
 * DecoderException.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.Altair.Enums;
// The trace's bandwidth code, not NORRIRA.Business's enum of that name.
using Bandwidth = NORRIRA.Decoder.Messages.Altair.Enums.Bandwidth;

namespace NORRIRA.Decoder.Messages.Altair
{
    [Serializable]
    [DisplayName("Serving Cell Information")]
    [Message(MessageIdentity.AltairServingCellInfo)]
    [ParentMessage(0x30000, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairServingCellInfoMessage : AltairTextTraceMessage
    {
        /// <summary>
        /// Compiled once in the static constructor and shared by all instances.
        /// </summary>
        private static Regex regex;
        private Int32 msgId;
        private Int32 tti;
        private Int32 phyCellId;
        private Bandwidth bw;

        /// <summary>
        /// Real-Time messages, or Trace Messages, are messages that are decoded in a
        /// time-sliced fashion, meaning that the decoder will give back the messages in such
        /// an order that the messages that are decoded first also have their occurance
        /// earlier in the file. (This is subject to limitations in the file format).
        /// </summary>
        /// <param name="frame">Frame containing the message.</param>
        /// <param name="cursor">Cursor placed at offset where message begins.</param>
        /// <param name="context">Decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Bytes run from the cursor to the end of the frame. Since ASCII uses one byte per
            // character, a character index in s maps to a byte offset from the cursor.
            string s = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            // Every field must sit on the first line of the text; the pattern ends at "]" after
            // the digit, so later text is not required to match.
            Match match = regex.Match(s);
            
            if (match.Success)
            {
                MsgId = Convert.ToInt32(match.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
                Tti = Convert.ToInt32(match.Groups["Tti"].Value, CultureInfo.InvariantCulture);
                PhyCellId = Convert.ToInt32(match.Groups["PhyCellId"].Value, CultureInfo.InvariantCulture);
                // The BW group is a single digit, so the cast always yields 0 to 9 whether or not
                // Bandwidth names that value.
                BW = (Bandwidth)Convert.ToInt32(match.Groups["BW"].Value, CultureInfo.InvariantCulture);
                // Character index of the digit in s, used below to locate it in bits.
                int bwPos = match.Groups["BW"].Index;

                //Enum check
                if (!Enum.IsDefined(typeof(Bandwidth), this.BW))
                {
                    // The range is given in bits: the start is the digit's bit offset and the end
                    // is the end of the text. With BitPosition 64, bwPos 40 and s.Length 60, the
                    // range is 64 + 320 = 384 to 64 + 480 = 544.
                    context.AddEnumRangeFaultWarning("BW", this.BW, (cursor.BitPosition + (bwPos * 8)), cursor.BitPosition + (s.Length * 8));
                    // BW keeps the undefined value, so consumers may see a number outside the
                    // enum.
                    context.AddDecodingError("Unexpected format in the text.");
                }
            }
            else
            {
                // Only a failed match throws here; an unknown bandwidth is reported through the
                // context instead.
                throw new DecoderException();
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Creates the instance from the type alone; the other parameters exist only to satisfy
            // the required signature.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairServingCellInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairServingCellInfoMessage(identity, frame);
        }

        protected AltairServingCellInfoMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #region Properties
        [DisplayName("Message Identity")]
        public int MsgId
        {
            get { return msgId; }
            internal set
            {
                msgId = value;
            }
        }

        [DisplayName("TTI")]
        public int Tti
        {
            get { return tti; }
            internal set
            {
                tti = value;
            }
        }

        [DisplayName("PCI")]
        public int PhyCellId
        {
            get { return phyCellId; }
            internal set
            {
                phyCellId = value;
            }
        }

        /// <summary>
        /// May hold a value that Bandwidth does not define when the trace sent an unknown code;
        /// DecodeMessage reports such values but still stores them.
        /// </summary>
        public Bandwidth BW
        {
            get { return bw; }
            internal set
            {
                bw = value;
            }
        }

        #endregion
        
        static AltairServingCellInfoMessage()
        {
            // Srv_BW is matched anywhere after N_Cell_ID without a leading comma, and exactly one
            // digit must sit inside its brackets, so a two-digit code fails the whole match.
            regex = new Regex(@"^.*?:(?<MsgId>\d+).*?,T#\s(?<Tti>\d+).*,N_Cell_ID\s+\[(?<PhyCellId>\d+)\].*Srv_BW\s+\[(?<BW>\d)\]", RegexOptions.Compiled);
        }
    }
}
