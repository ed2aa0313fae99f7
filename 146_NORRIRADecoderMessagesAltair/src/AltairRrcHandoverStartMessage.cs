/*
 * Decodes an Altair text-trace line for the start of an RRC handover into a message id, a TTI and
 * a physical cell id. DecodeMessage runs the base decoding and reads the remaining frame bytes as
 * ASCII. It matches them against a regex compiled once in the static constructor; a match sets all
 * three integers, and any other text throws DecoderException.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;
using System.ComponentModel;
using System.Globalization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using CORE  = NORRIRA.DataModel;
using IDEN  = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Altair
{
    /// <summary>
    /// Represents a RRC Handover Start message on an Altair Modem.
    /// </summary>
    [Serializable]
    [MessageAttribute((IDEN.MessageIdentity)56324)]
    [DisplayName("RRC Handover Start")]
    [MessagePathAttribute("Mode Reports;Altair")]
    [ParentMessage(65540, typeof(AltairTextTraceMessage))]
    public class AltairRrcHandoverStartMessage : AltairTextTraceMessage
    {
        /// <summary>
        /// Built once for the type and reused by every decode.
        /// </summary>
        static Regex regex;
        int msgId;
        int tti;
        int phyCellId;

        
            [DisplayName("Message Identity")]
        public int MsgId
               {
            get { return msgId; }
            internal set { msgId = value; }
               }

        
            [DisplayName("TTI")]
        public int Tti
               {
            get { return tti; }
            internal set { tti = value; }
               }

        
            /// <summary>
            /// Shown as PCI; set from the digits that follow 'PCI=' in the trace text.
            /// </summary>
            [DisplayName("PCI")]
        public int PhyCellId
               {
            get { return phyCellId; }
            internal set { phyCellId = value; }
               }



        protected internal override void DecodeMessage(CORE.DataFrame frame, CORE.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Takes the bytes from the cursor's array index to the end of the frame; bytes above
            // 127 decode as '?'.
            string txt = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);

            Match m = regex.Match(txt);
            if (m.Success)
            {
                MsgId = Convert.ToInt32(m.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
                Tti = Convert.ToInt32(m.Groups["TTi"].Value, CultureInfo.InvariantCulture);
                // For 'ho msgid=3 TTI=512 PCI=101 rsrp=x' the values are 3, 512 and 101; a digit
                // run beyond int range throws OverflowException rather than DecoderException.
                PhyCellId = Convert.ToInt32(m.Groups["PhyCellId"].Value, CultureInfo.InvariantCulture);
            }
            else
                throw new DecoderException();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static CORE.Message IdentifyMessage(HierarchyManager manager, CORE.Cursor cursor, CORE.Frame frame, MessageIdentificationContext context)
        {
            // Only manager and frame are used; the type argument decides which message is created.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRrcHandoverStartMessage));
        }


        protected static CORE.Message CreateMessage(MessageIdentity identity, CORE.Frame frame)
        {
            return new AltairRrcHandoverStartMessage(identity, frame);
        }

        protected AltairRrcHandoverStartMessage(MessageIdentity identity, CORE.Frame frame)
            : base(identity, frame)
        {
        }


        static AltairRrcHandoverStartMessage()
        {
            // ^ is the start of the text and . does not cross a newline, so msgid, TTI and PCI
            // must appear in this order on the first line, each after at least one other
            // character.
            regex = new Regex(@"^.+msgid=(?<MsgId>\d+).+TTI=(?<TTi>\d+).+PCI=(?<PhyCellId>\d+)", RegexOptions.Compiled);
        }
    }
}
