/*
 * Decodes the reverse power control statistics log record, parent code 0x10C3, into header fields
 * and a list of per-frame sub-records. DecodeMessage reads everything in one pass from a shared
 * cursor: first the base record, then six header fields in fixed order, then a skip of 8 cursor
 * positions, then FrameCount sub-records. BandClass is read before the sub-records because each
 * sub-record decoder receives it. SubRecords is exposed read-only and is never null to callers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Message: Qualcomm CDMA - Reverse Power Control Statistics
    /// Log code: 0x10C3
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Reverse Power Control Statistics")]
    [MessageAttribute(MessageIdentity.QualcommReversePowerControlStatistics)]
    [ParentMessageAttribute(0x10C3, typeof(QualcommCdmaLogrecordMessage))]
    public class QualcommReversePowerControlStatistics : QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// Backing store for SubRecords; it is null until set, and the getter turns that into an
        /// empty collection.
        /// </summary>
        private ReadOnlyCollection<IeQualcommReversePowerControl_SubRecord> m_subRecords;

        // Implementation of the message identification function.
        protected static Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommReversePowerControlStatistics));
        }

        // Implementation of the message creation function.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommReversePowerControlStatistics(identity, data);
        }

        // Constructor.
        protected QualcommReversePowerControlStatistics(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        #region Outgoing

        private byte bpt;

        /// <summary>
        /// Frame offset
        /// </summary>
        public byte FrameOffset
        {
            get { return bpt; }
            internal set { bpt = value; }
        }

        private byte bpu;

        /// <summary>
        /// BandClass
        /// </summary>
        public byte BandClass
        {
            get { return bpu; }
            internal set
            {
                bpu = value;
            }
        }

        private ushort bpv;

        /// <summary>
        /// 3GPP2 Service Option number of Traffic Channel
        /// </summary>
        public ushort ServiceOption
        {
            get { return bpv; }
            internal set { bpv = value; }
        }

        private byte bpw;

        /// <summary>
        /// Pilot gating rate
        /// </summary>
        public byte PilotGatingRate
        {
            get { return bpw; }
            internal set { bpw = value; }
        }

        private byte bpx;

        /// <summary>
        /// Step size
        /// </summary>
        public byte StepSize
        {
            get { return bpx; }
            internal set { bpx = value; }
        }

        private byte bpy;

        /// <summary>
        /// Number of sub-frames present in remainder of record
        /// </summary>
        public byte FrameCount
        {
            get { return bpy; }
            internal set { bpy = value; }
        }

        /// <summary>
        /// Collection of sub-records
        /// </summary>
        public ReadOnlyCollection<IeQualcommReversePowerControl_SubRecord> SubRecords
        {
            get
            {
                // Lazily creates an empty collection so callers get an empty list rather than
                // null, both before decoding and after an internal null assignment.
                if (m_subRecords == null)
                    m_subRecords = new ReadOnlyCollection<IeQualcommReversePowerControl_SubRecord>(new List<IeQualcommReversePowerControl_SubRecord>());

                return m_subRecords;
            }
            internal set
            {
                m_subRecords = value;
            }
        }

        #endregion Outgoing

        // Method to decode the message.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must run first so the fields below are read from where the base record leaves the
            // cursor.
            base.DecodeMessage(frame, cursor, context);

            // Field order here must match the record layout; each read advances the shared cursor,
            // so reordering would shift every later field.
            FrameOffset = frame.Data.ToByteBigEndian(cursor);
            BandClass = frame.Data.ToByteBigEndian(cursor);
            // This is the only multi-byte header field and is read as little-endian; the
            // single-byte reads are unaffected by their big-endian choice.
            ServiceOption = frame.Data.ToUInt16LittleEndian(cursor);
            PilotGatingRate = frame.Data.ToByteBigEndian(cursor);
            StepSize = frame.Data.ToByteBigEndian(cursor);

            FrameCount = frame.Data.ToByteBigEndian(cursor);
            // Skips 8 cursor positions after the count, and nothing there is stored.
            cursor.Move(8);
            // FrameCount is a byte (0–255), so the 256 cap never lowers it; with FrameCount 3 the
            // list is sized for 3 and the loop decodes three sub-records.
            List<IeQualcommReversePowerControl_SubRecord> records =
                new List<IeQualcommReversePowerControl_SubRecord>(Math.Min((int)FrameCount, 256));
            for (int i = 0; i < 256 && i < FrameCount; i++)
            {
                IeQualcommReversePowerControl_SubRecord record = new IeQualcommReversePowerControl_SubRecord();
                // Each sub-record continues from the cursor position the previous one left, and
                // uses the BandClass read above.
                record.Decode(frame, cursor, context, BandClass);
                records.Add(record);
            }

            // The collection is replaced in one assignment, and a FrameCount of 0 yields an empty
            // collection.
            SubRecords = new ReadOnlyCollection<IeQualcommReversePowerControl_SubRecord>(records);
        }
    }
}
