/*
 * Decodes one Altair text trace line that carries an RSRP cell measurement into four typed values.
 * DecodeMessage first runs the base decoding. It then reads the frame bytes from the cursor to the
 * end as ASCII and matches them against one regular expression, which the static constructor
 * builds once. The named groups are parsed with the invariant culture into the properties, and
 * text that does not match raises DecoderException. IdentifyMessage and CreateMessage let the
 * framework create instances through the protected constructor.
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

namespace NORRIRA.Decoder.Messages.Altair
{
    [Serializable]
    [DisplayName("RSRP Cell Measurement")]
    [Message(MessageIdentity.AltairRsrpCellMeasurement)]
    [ParentMessage(0x30001, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairRsrpCellMeasurementMessage : AltairTextTraceMessage
    {
        /// <summary>The identity of this message (as its [Message]); the Altair refinement's (033) composers depend on it.</summary>
        public const MessageIdentity MessageId = MessageIdentity.AltairRsrpCellMeasurement;

        /// <summary>
        /// Shared by every instance and built once in the static constructor. DecodeMessage only
        /// calls Match on it, which .NET's Regex allows from several threads at once.
        /// </summary>
        private static Regex regex;
        private Int32 msgId;
        private Int32 tti;
        private Int32 phyCellId;
        private Double rsrp;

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

            // The text runs from the cursor to the end of the frame data, so anything after the
            // message in the frame is matched too. Bytes above 127 decode as '?'.
            string s = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            // Without RegexOptions.Singleline the dots stop at a newline, so every field must sit
            // on the first line of the text. For ":7 ... ,T# 120 ... ,N_Cell_ID [301] ...
            // ,P_RSRP_DBM [-98]" the groups give 7, 120, 301 and -98.
            Match match = regex.Match(s);

            if (match.Success)
            {
                // Each group holds only digits, with an optional leading minus for Prsrp. These
                // conversions can fail only when a number is too large for Int32, and that raises
                // OverflowException rather than DecoderException.
                MsgId = Convert.ToInt32(match.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
                Tti = Convert.ToInt32(match.Groups["Tti"].Value, System.Globalization.CultureInfo.InvariantCulture);
                PhyCellId = Convert.ToInt32(match.Groups["PhyCellId"].Value, CultureInfo.InvariantCulture);
                // Only whole numbers match here, so Rsrp never has a fractional part, for example
                // -98 becomes -98.0.
                Rsrp = Convert.ToDouble(match.Groups["Prsrp"].Value, CultureInfo.InvariantCulture);
            }
            else
                throw new DecoderException();
        }

        /// <summary>
        /// The unused parameters are part of the signature every message type must expose; the
        /// instance is created from the type alone.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRsrpCellMeasurementMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairRsrpCellMeasurementMessage(identity, frame);
        }

        protected AltairRsrpCellMeasurementMessage(MessageIdentity identity, Frame frame)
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

        [DisplayName("RSRP (dBm)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public Double Rsrp
        {
            get { return rsrp; }
            internal set
            {
                rsrp = value;
            }
        }

        #endregion
        
        static AltairRsrpCellMeasurementMessage()
        {
            // MsgId is the digits after the first colon that is followed by digits, and Tti is the
            // digits after the first ",T# ". Because the ".*" before N_Cell_ID is greedy, the last
            // N_Cell_ID that still has a P_RSRP_DBM after it wins when a field name repeats.
            regex = new Regex(@"^.*?:(?<MsgId>\d+).*?,T#\s(?<Tti>\d+).*,N_Cell_ID\s+\[(?<PhyCellId>\d+)\].*,P_RSRP_DBM\s+\[(?<Prsrp>[-]?\d+)\].*", RegexOptions.Compiled);
        }
    }
}
