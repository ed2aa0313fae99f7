/*
 * Decodes an Altair text-trace line for an RRC abnormal disconnect, extracting only a message id
 * and a TTI. DecodeMessage runs the base decoding and matches the remaining frame bytes, read as
 * ASCII, against a regex built once in the static constructor. It sets both properties on a match,
 * or throws DecoderException when the text does not match.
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
    /// Represents a RRC Abnormal Disconnect message on an Altair Modem.
    /// </summary>
    [Serializable]
    [MessageAttribute((IDEN.MessageIdentity)56331)]
    [DisplayName("RRC Abnormal Disconnect")]
    [MessagePathAttribute("Mode Reports;Altair")]
    [ParentMessage(65542, typeof(AltairTextTraceMessage))]
    public class AltairRrcAbnormalDisconnectMessage : AltairTextTraceMessage
    {
        /// <summary>
        /// Shared by every instance; a Regex object is immutable, so concurrent decodes can match
        /// with it.
        /// </summary>
        static Regex regex;
        int msgId;
        int tti;


        
            [DisplayName("Message Identity")]
        public int MsgId
               {
            get { return msgId; }
            internal set { msgId = value; }
               }


        
            [DisplayName("TTi")]
        public int Tti
               {
            get { return tti; }
            internal set { tti = value; }
               }
        



        protected internal override void DecodeMessage(CORE.DataFrame frame, CORE.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Covers the bytes from the cursor's array index to the end of the frame data; any
            // text after the TTI value is ignored by the match.
            string txt = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);

            Match m = regex.Match(txt);
            if (m.Success)
            {
                // For 'ev msgid=9 TTI=1023 cause=x' MsgId becomes 9 and Tti 1023; a digit run too
                // long for int makes Convert throw OverflowException.
                MsgId = Convert.ToInt32(m.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
                Tti = Convert.ToInt32(m.Groups["TTi"].Value, CultureInfo.InvariantCulture);
            }
            else
                throw new DecoderException();
        }

        /// <summary>
        /// Only manager and frame are read; the type argument alone decides what gets created.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static CORE.Message IdentifyMessage(HierarchyManager manager, CORE.Cursor cursor, CORE.Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRrcAbnormalDisconnectMessage));
        }


        protected static CORE.Message CreateMessage(MessageIdentity identity, CORE.Frame frame)
        {
            return new AltairRrcAbnormalDisconnectMessage(identity, frame);
        }

        protected AltairRrcAbnormalDisconnectMessage(MessageIdentity identity, CORE.Frame frame)
            : base(identity, frame)
        {
        }


        static AltairRrcAbnormalDisconnectMessage()
        {
            // At least one character must precede msgid=, and the greedy .+ makes a repeated label
            // resolve to its last usable occurrence; both labels must sit on the first line of the
            // text.
            regex = new Regex(@"^.+msgid=(?<MsgId>\d+).+TTI=(?<TTi>\d+)", RegexOptions.Compiled);
        }
    }
}
