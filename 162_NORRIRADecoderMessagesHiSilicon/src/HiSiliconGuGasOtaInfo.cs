using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a GAS Over-the-Air Info message (1 definition(s)).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HisiliconMsgOtaInfo)]
    [DisplayName("GAS Over-the-Air Info")]
    [ParentMessage(22192165, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuGasOtaInfo : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Message identification routine.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaInfo));
        }
    
        /// <summary>
        /// Message creation routine.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaInfo(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaInfo class.
        /// </summary>
        protected HiSiliconGuGasOtaInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// The OtaMessageId.
        /// </summary>
        public ushort OtaMessageId
        {
            get { return this.m_otaMessageId; }
            internal set { this.m_otaMessageId = value; }
        }
        
        /// <summary>
        /// The OtaDirection.
        /// </summary>
        public OtaDirection OtaDirection
        {
            get { return this.m_otaDirection; }
            internal set { this.m_otaDirection = value; }
        }
        
        /// <summary>
        /// The AsnLength.
        /// </summary>
        public uint AsnLength
        {
            get { return this.m_asnLength; }
            internal set { this.m_asnLength = value; }
        }
        
        /// <summary>
        /// The AsnContents.
        /// </summary>
        public ReadOnlyCollection<byte> AsnContents
        {
            get
            {
                if (m_asnContents == null)
                    m_asnContents = new ReadOnlyCollection<byte>(new List<byte>());
                return m_asnContents;
            }
            internal set { m_asnContents = value; }
        }
        
        private ReadOnlyCollection<byte> m_asnContents;
        private ushort m_otaMessageId;
        private OtaDirection m_otaDirection;
        private uint m_asnLength;
        
        /// <summary>
        /// The decoding routine.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            /* msg_id: (Type=L, Length=2) */
            this.OtaMessageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            /* ota_info_direct: (Type=L, Length=4) */
            this.OtaDirection = (NORRIRA.Decoder.Messages.HiSilicon.OtaDirection)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            cursor.Move(8);
            /* asn_len: (Type=L, Length=4) */
            this.AsnLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            long bytesAvailable = Math.Max(0L, (long)(cursor.BitsLeft / 8));
            int limit = (int)Math.Min(Math.Min((long)AsnLength, bytesAvailable), (long)int.MaxValue);
            List<byte> m_asnContents = new List<byte>(limit);
            for (int i = 0; i < limit; i++)
                m_asnContents.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.AsnContents = new ReadOnlyCollection<byte>(m_asnContents);
        }
        
    }
}
