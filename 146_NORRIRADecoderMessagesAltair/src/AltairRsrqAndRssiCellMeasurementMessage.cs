/*
 * Decodes one Altair text trace line that carries RSRQ and RSSI for a cell into typed values.
 * DecodeMessage runs the base decoding, reads the frame bytes from the cursor to the end as ASCII,
 * and matches them against a regular expression built once in the static constructor. The parsed
 * groups fill the properties, and Rsrq is derived from the raw RsrqQ1 value instead of being read
 * from the text. Text that does not match raises DecoderException. IdentifyMessage and
 * CreateMessage let the framework build instances through the protected constructor.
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
    [DisplayName("RSRQ And RSSI Cell Measurement")]
    [Message(MessageIdentity.AltairRsrqAndRssiCellMeasurement)]
    [ParentMessage(0x30004, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairRsrqAndRssiCellMeasurementMessage : AltairTextTraceMessage
    {
        /// <summary>The identity of this message (as its [Message]); the Altair refinement's (033) composers depend on it.</summary>
        public const MessageIdentity MessageId = MessageIdentity.AltairRsrqAndRssiCellMeasurement;

        /// <summary>
        /// Built once by the static constructor and shared by all instances; DecodeMessage only
        /// reads it.
        /// </summary>
        private static Regex regex;
        private Int32 msgId;
        private Int32 tti;
        private Int32 phyCellId;
        /// <summary>
        /// Raw value as captured from the Q1_RSRQ field, kept alongside the scaled Rsrq.
        /// </summary>
        private Double rsrqQ1;
        private Double rsrq;
        private Double rssi;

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

            // The slice ends at the end of the frame data, so the message text is matched together
            // with anything that follows it in the frame.
            string s = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            // All fields must lie on the first line, because "." does not cross a newline without
            // Singleline. For ":3 ... ,T# 77 ... ,N_Cell_ID [12] ... ,Q1_RSRQ [23] ... ,P_RSSI_DBM
            // [-70]" the groups give 3, 77, 12, 23 and -70.
            Match match = regex.Match(s);

            if (match.Success)
            {
                MsgId = Convert.ToInt32(match.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
                Tti = Convert.ToInt32(match.Groups["Tti"].Value, CultureInfo.InvariantCulture);
                PhyCellId = Convert.ToInt32(match.Groups["PhyCellId"].Value, CultureInfo.InvariantCulture);
                // The Q1rsrq group allows no minus sign, so RsrqQ1, and Rsrq with it, is never
                // negative.
                RsrqQ1 = Convert.ToDouble(match.Groups["Q1rsrq"].Value, CultureInfo.InvariantCulture);
                // This must run after RsrqQ1 is set, because it reads that property. With the
                // example's 23, Rsrq becomes 11.5.
                Rsrq = RsrqQ1 * 0.5;
                // Prssi accepts a leading minus but only whole numbers, so Rssi has no fractional
                // part.
                Rssi = Convert.ToDouble(match.Groups["Prssi"].Value, CultureInfo.InvariantCulture);
            }
            else
                throw new DecoderException();
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // The instance is made from the type alone, so cursor and context go unused, as the
            // suppression notes.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRsrqAndRssiCellMeasurementMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairRsrqAndRssiCellMeasurementMessage(identity, frame);
        }

        protected AltairRsrqAndRssiCellMeasurementMessage(MessageIdentity identity, Frame frame)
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

        [DisplayName("RSRQ_Q1 (dB)")]
        public Double RsrqQ1
        {
            get { return rsrqQ1; }
            internal set
            {
                rsrqQ1 = value;
            }
        }

        [DisplayName("RSRQ (dB)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public Double Rsrq
        {
            get { return rsrq; }
            internal set
            {
                rsrq = value;
            }
        }

        [DisplayName("RSSI (dBm)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public Double Rssi
        {
            get { return rssi; }
            internal set
            {
                rssi = value;
            }
        }

        #endregion
        
        static AltairRsrqAndRssiCellMeasurementMessage()
        {
            // Unlike the other fields, Q1_RSRQ's digits need no closing bracket, so the text may
            // continue right after them. The greedy ".*" before each later field makes the last
            // occurrence on the line that still allows a match win.
            regex = new Regex(@"^.*?:(?<MsgId>\d+).*?,T#\s(?<Tti>\d+).*,N_Cell_ID\s+\[(?<PhyCellId>\d+)\].*,Q1_RSRQ\s+\[(?<Q1rsrq>\d+).*,P_RSSI_DBM\s+\[(?<Prssi>[-]?\d+)\].*", RegexOptions.Compiled);
        }
    }
}
