/*
 * Decodes three report messages of the Pritatro general format (GSM L2 CS data, RLC signaling data
 * and residual BER), each marked by attributes as a child of PritatroGeneralFormatMessage with a
 * two-number parent path and a message identity. For each class, IdentifyMessage passes the frame
 * and the concrete type to DecodedMessage.InternalCreateMessage, CreateMessage builds the
 * instance, and DecodeMessage then fills its fields. DecodeMessage first lets the base class read
 * its part, then reads each field big-endian from the one shared Cursor in declaration order, so
 * the order of reads must match the wire layout. An out-of-range value only adds a range-fault
 * warning to the DecoderContext, and decoding goes on with the raw value. Each message ends by
 * decoding an IeStopSyncPattern from wherever its own fields stopped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [
      ParentMessageAttribute(
          new ushort[] { 3, 1034 },
          typeof(PritatroGeneralFormatMessage)),
      System.ComponentModel.DisplayName(@"GSM L2 CS Data Report"),
      GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")
    ]
    [MessageAttribute((MessageIdentity)33290)]
        [Serializable]
    public partial class PritatroGsmL2CsDataReport : PritatroGeneralFormatMessage
    {
        // Identification needs no look at the payload: the frame and this concrete type go
        // straight to DecodedMessage.InternalCreateMessage, so the choice of this class rests
        // entirely on the attributes above.
        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmL2CsDataReport));
        }
        // Plain factory that binds the identity and raw frame; no field is read here, because
        // decoding happens later in DecodeMessage.
        protected static Message CreateMessage(
          MessageIdentity identity,
          Frame data)
        {
            return new PritatroGsmL2CsDataReport(identity, data);
        }

        public byte L2CsDirection
        {
            get
            {
                return this.m_l2CsDirection;
            }
            internal set
            {
                this.m_l2CsDirection = value;
            }
        }
        private byte m_l2CsDirection;
        public byte L2CsLength
        {
            get
            {
                return this.m_l2CsLength;
            }
            internal set
            {
                this.m_l2CsLength = value;
            }
        }
        private byte m_l2CsLength;
        // The getter never returns null: before decoding, or if decoding never set the value, it
        // lazily stores and returns an empty read-only collection.
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
            }
        }
        private ReadOnlyCollection<byte> m_data;
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSync;
            }
            internal set
            {
                this.m_stopSync = value;
            }
        }
        private IeStopSyncPattern m_stopSync;
        // Reads the payload after the base header: one direction byte, one length byte, that many
        // data bytes, then the stop sync pattern.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must run first so the cursor sits just past the general-format header when the
            // fields below start reading.
            base.DecodeMessage(frame, cursor, context);
            L2CsDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Only 0 and 1 are accepted; the warning marks the 8-bit span just read, from
            // BitPosition - 8 to BitPosition - 1, e.g. bits 40 to 47 if the cursor now stands at
            // 48.
            if (this.L2CsDirection > 1)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 33547), this.L2CsDirection, gnga8s.qfuvok("", 47489), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            L2CsLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Limits the cursor to the declared data size in bits; a length of 3 gives a 24-bit
            // limit and a length of 0 gives a 0-bit limit and an empty Data list.
            cursor.PushBitLimit(this.L2CsLength * 8);
            try
            {
                List<byte> data = new List<byte>((int)System.Math.Min((int)this.L2CsLength, 255));
                // Since L2CsLength is a byte and so at most 255, the loop reads exactly L2CsLength
                // bytes, each advancing the cursor by 8 bits.
                for (int i = 0; i < 255 && i < this.L2CsLength; ++i)
                {
                    data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.Data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(data);
            }
            finally
            {
                // Runs in finally so the pushed limit is removed even if a read throws, keeping
                // later reads on the same cursor unconstrained by it.
                cursor.PopBitLimit();
            }
            // Decoded after the limit is popped, so the pattern is read from the position right
            // after the data bytes.
            IeStopSyncPattern m_stopSyncPattern = new IeStopSyncPattern();
            m_stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = m_stopSyncPattern;
        }
    }
}

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [
      ParentMessageAttribute(
          new ushort[] { 3, 24 },
          typeof(PritatroGeneralFormatMessage)),
      System.ComponentModel.DisplayName(@"RLC Signaling Data Report"),
      GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")
    ]
    [MessageAttribute((MessageIdentity)20726)]
        [Serializable]
    public class PritatroRlcSignalingDataReport : PritatroGeneralFormatMessage
    {
        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRlcSignalingDataReport));
        }
        protected static Message CreateMessage(
          MessageIdentity identity,
          Frame data)
        {
            return new PritatroRlcSignalingDataReport(identity, data);
        }

        // Protected so instances come from CreateMessage; the frame and identity are handed to the
        // base class unchanged.
        protected PritatroRlcSignalingDataReport(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public byte RlcDirection
        {
            get
            {
                return this.m_rlcDirection;
            }
            internal set
            {
                this.m_rlcDirection = value;
            }
        }
        private byte m_rlcDirection;
        public byte RbIdentity
        {
            get
            {
                return this.m_rbIdentity;
            }
            internal set
            {
                this.m_rbIdentity = value;
            }
        }
        private byte m_rbIdentity;
        public byte RlcMode
        {
            get
            {
                return this.m_rlcMode;
            }
            internal set
            {
                this.m_rlcMode = value;
            }
        }
        private byte m_rlcMode;
        public byte NrOfPdu
        {
            get
            {
                return this.m_nrOfPdu;
            }
            internal set
            {
                this.m_nrOfPdu = value;
            }
        }
        private byte m_nrOfPdu;
        // Like Data in the GSM report, this getter yields an empty collection rather than null
        // when nothing has been decoded.
        public ReadOnlyCollection<ushort> TruncatedRlcPdu
        {
            get
            {
                if (this.m_truncatedRlcPdu == null)
                {
                    this.m_truncatedRlcPdu = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_truncatedRlcPdu;
            }
            internal set
            {
                this.m_truncatedRlcPdu = value;
            }
        }
        private ReadOnlyCollection<ushort> m_truncatedRlcPdu;
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSync;
            }
            internal set
            {
                this.m_stopSync = value;
            }
        }
        private IeStopSyncPattern m_stopSync;
        // Four single-byte fields, each range-checked, then NrOfPdu 16-bit PDU words and the stop
        // sync pattern.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RlcDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RlcDirection > 1)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 35185), this.RlcDirection, gnga8s.qfuvok("", 47489), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RbIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // RbIdentity is accepted from 0 to 4 and RlcMode from 0 to 3; larger values are kept
            // as read and only warned about.
            if (this.RbIdentity > 4)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 10913), this.RbIdentity, gnga8s.qfuvok("", 49054), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RlcMode > 3)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 3211), this.RlcMode, gnga8s.qfuvok("", 5886), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NrOfPdu = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // NrOfPdu must lie in 1 to 8; both 0 and, for example, 9 produce a warning over the
            // byte just read, but decoding continues.
            if (this.NrOfPdu < 1 || this.NrOfPdu > 8)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 24435), this.NrOfPdu, gnga8s.qfuvok("", 21485), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // The limit is NrOfPdu words of 16 bits each, e.g. 4 PDUs give 64 bits, and it is
            // pushed even when NrOfPdu was out of range.
            cursor.PushBitLimit(this.NrOfPdu * 16);
            try
            {
                List<ushort> truncatedRlcPdu = new List<ushort>((int)System.Math.Min((int)this.NrOfPdu, 8));
                // At most 8 words are read whatever NrOfPdu says: with NrOfPdu 10 the warning
                // above fires and the list still holds only 8 values; with 0 the list is empty.
                for (int i = 0; i < 8 && i < this.NrOfPdu; ++i)
                {
                    truncatedRlcPdu.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                this.TruncatedRlcPdu = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(truncatedRlcPdu);
            }
            finally
            {
                // Popped in finally so the PDU limit never outlives this block, even when a read
                // fails.
                cursor.PopBitLimit();
            }
            // The stop sync pattern is read from wherever the PDU loop left the cursor after the
            // limit was removed.
            IeStopSyncPattern m_stopSyncPattern = new IeStopSyncPattern();
            m_stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = m_stopSyncPattern;
        }
    }
}

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [
      ParentMessageAttribute(
          new ushort[] { 3, 32 },
          typeof(PritatroGeneralFormatMessage)),
      System.ComponentModel.DisplayName(@"Residual BER Report"),
      GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")
    ]
    [MessageAttribute((MessageIdentity)20728)]
        [Serializable]
    public class PritatroResidualBerReport : PritatroGeneralFormatMessage
    {
        protected static Message IdentifyMessage(
          HierarchyManager manager,
          Cursor cursor,
          Frame data,
          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroResidualBerReport));
        }
        protected static Message CreateMessage(
          MessageIdentity identity,
          Frame data)
        {
            return new PritatroResidualBerReport(identity, data);
        }

        protected PritatroResidualBerReport(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public ushort HdlcRxVideoFrameRate
        {
            get
            {
                return this.m_hdlcRxVideoFrameRate;
            }
            internal set
            {
                this.m_hdlcRxVideoFrameRate = value;
            }
        }
        private ushort m_hdlcRxVideoFrameRate;
        public ushort HdlcRxVideoErrorFrameNr
        {
            get
            {
                return this.m_hdlcRxVideoErrorFrameNr;
            }
            internal set
            {
                this.m_hdlcRxVideoErrorFrameNr = value;
            }
        }
        private ushort m_hdlcRxVideoErrorFrameNr;
        public ushort HdlcTxVideoFrameRate
        {
            get
            {
                return this.m_hdlcTxVideoFrameRate;
            }
            internal set
            {
                this.m_hdlcTxVideoFrameRate = value;
            }
        }
        private ushort m_hdlcTxVideoFrameRate;
        public ushort RxVideoBitRate
        {
            get
            {
                return this.m_rxVideoBitRate;
            }
            internal set
            {
                this.m_rxVideoBitRate = value;
            }
        }
        private ushort m_rxVideoBitRate;
        public ushort TxVideoBitRate
        {
            get
            {
                return this.m_txVideoBitRate;
            }
            internal set
            {
                this.m_txVideoBitRate = value;
            }
        }
        private ushort m_txVideoBitRate;
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSync;
            }
            internal set
            {
                this.m_stopSync = value;
            }
        }
        private IeStopSyncPattern m_stopSync;
        // Five 16-bit fields read back to back; the three HDLC video fields are range-checked, the
        // two bit rates are not.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            HdlcRxVideoFrameRate = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Although stored in 16 bits, these values are accepted only up to 255; a value of 256
            // produces a warning over the 16-bit span from BitPosition - 16 to BitPosition - 1.
            if (this.HdlcRxVideoFrameRate > 255)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 14629), this.HdlcRxVideoFrameRate, gnga8s.qfuvok("", 29197), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            HdlcRxVideoErrorFrameNr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.HdlcRxVideoErrorFrameNr > 255)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 25393), this.HdlcRxVideoErrorFrameNr, gnga8s.qfuvok("", 29197), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            HdlcTxVideoFrameRate = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.HdlcTxVideoFrameRate > 255)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 3099), this.HdlcTxVideoFrameRate, gnga8s.qfuvok("", 29197), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // No range check applies here, so any 16-bit value from 0 to 65535 is kept silently.
            RxVideoBitRate = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            TxVideoBitRate = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Read last, directly after TxVideoBitRate, since this message has no bit-limited
            // section to pop first.
            IeStopSyncPattern m_stopSyncPattern = new IeStopSyncPattern();
            m_stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = m_stopSyncPattern;
        }
    }
}
