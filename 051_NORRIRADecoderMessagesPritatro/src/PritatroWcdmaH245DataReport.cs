/*
 * Decodes a general-format report carrying raw H.245 data bytes and a direction flag. After the
 * base header, DecodeMessage reads a 1-bit direction and a 15-bit length packed into 16 bits. It
 * then copies up to 255 bytes under a bit limit sized from that length, and decodes the stop
 * synchronisation pattern. The bytes are stored as a read-only list and are not interpreted
 * further.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Message class for Pritatro message WcdmaH245DataReport
    /// </summary>
    [ParentMessage(new ushort[] { 0x3, 0x23 }, typeof(PritatroGeneralFormatMessage))]
    [Message(MessageIdentity.PRITATRO_WCDMA_H245_DATA_REPORT)]
    [Serializable]
    [DisplayName("WCDMA H245 Data Report")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PritatroWcdmaH245DataReport : PritatroGeneralFormatMessage
    {
        private byte m_dataDirection;
        private ushort m_dataLength;
        // Null until decoding; the Data getter substitutes an empty list so callers never see
        // null.
        private ReadOnlyCollection<byte> m_data = null;

        #region Identification

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            Message msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroWcdmaH245DataReport));
            return msg;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroWcdmaH245DataReport(identity, data);
        }
        #endregion

        protected PritatroWcdmaH245DataReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// IE DataDirection (Data direction.)
        /// </summary>
        public byte DataDirection
        {
            get
            {
                return m_dataDirection;
            }
            internal set
            {
                m_dataDirection = value;
            }
        }

        /// <summary>
        /// IE DataLength (Size of H.245 data.)
        /// </summary>
        public ushort DataLength
        {
            get
            {
                return m_dataLength;
            }
            internal set
            {
                m_dataLength = value;
            }
        }

        /// <summary>
        /// IE Data (H.245 data.)
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null)
                    m_data = new ReadOnlyCollection<byte>(new List<byte>());

                return m_data;
            }
            internal set { m_data = value; }
        }

        /// <summary>
        /// IE StopSyncPattern (Stop Synchronisation Pattern.)
        /// </summary>
        private IeStopSyncPattern m_stopSyncPattern;

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                m_stopSyncPattern = value;
            }
        }

        #region Decoding
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // Direction and length share one 16-bit field: one bit of direction, then 15 bits of
            // length. DataLength can therefore reach 32767, and neither cast loses bits.
            DataDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            DataLength = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            // Lengths above 255 raise a warning spanning only the 15 length bits, and the value is
            // still used below.
            if (DataLength > 255)
            {
                context.AddRangeFaultWarning(Strings.PritatroMessageDecodeWcdmaH245DataReportDataLengthOfRange,
                                       DataLength, StringCache.GetString(47473),
                                       cursor.BitPosition - 15, cursor.BitPosition - 1);
            }

            // The limit is the length in bits at one byte per count, so a length of 4 allows 32
            // bits.
            cursor.PushBitLimit(DataLength * 8);
            try
            {
                // At most 255 bytes are read. A length of 300 sets a 2400-bit limit but yields 255
                // bytes, and a length of 0 yields an empty list.
                List<byte> data = new List<byte>(DataLength <= 255 ? DataLength : 255);
                for (int i = 0; i < 255 && i < DataLength; i++)
                {
                    data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Data = new ReadOnlyCollection<byte>(data);
            }
            finally
            {
                // Removes the limit pushed above, even if a byte read throws, before the stop
                // pattern is decoded.
                cursor.PopBitLimit();
            }
            // The stop pattern is read from where the byte loop left the cursor.
            IeStopSyncPattern stopSyncPattern = new IeStopSyncPattern();
            stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPattern;
        }
        #endregion
    }
}
