using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region GU NAS OTA Info Definition

    using Identity = MessageIdentity;

    /// <summary>
    /// GU NAS OTA info message
    /// </summary>
    /// <remarks>NAS_GU_OTA_INFO</remarks>
    [Serializable]
    [DisplayName("NAS Over-the-Air Info")]
    [Message(Identity.HiDbgGuNasOtaInfo)]
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [ParentMessageAttribute(0x0152C103, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuNasOtaInfo : HiSiliconReportedDataMessage
    {
        private ReadOnlyCollection<byte> m_asnContents;
        #region Get/Set Functions
        /// <summary>
        /// OTA message Id.
        /// </summary>
        public ushort OtaMessageId { get; internal set; }

        /// <summary>
        /// OTA direction.
        /// </summary>
        public OtaDirection OtaDirection { get; internal set; }

        /// <summary>
        /// Asn message length.
        /// </summary>
        public uint AsnLength { get; internal set; }

        /// <summary>
        /// Asn message contents.
        /// </summary>
        public ReadOnlyCollection<byte> AsnContents
        {
            get
            {
                if (m_asnContents == null)
                {
                    m_asnContents = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_asnContents;
            }
            internal set
            {
                m_asnContents = value;
            }
        }
        #endregion

        #region Constructor
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconGuNasOtaInfo));
        }

        protected static Message CreateMessage(Identity identity, Frame data)
        {
            return new HiSiliconGuNasOtaInfo(identity, data);
        }

        protected HiSiliconGuNasOtaInfo(Identity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Decode
        /// <summary>
        /// Decodes the NAS_GU_OTA_INFO message.
        /// Offset (bits): 0 Size (bits): 16 - OTA message id.
        /// Offset (bits): 24 Size (bits): 32 - OTA direction.
        /// Offset (bits): 56 Size (bits): 32 - Asn Messages Length.
        /// Offset (bits): 88 Size (bits): 8 * 1 - Repeat Asn message contents.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            OtaMessageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OtaDirection = (OtaDirection)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            cursor.Move(8);
            AsnLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            long availableBytes = Math.Max(0L, (long)(cursor.BitsLeft / 8));
            List<byte> asnContents = new List<byte>((int)Math.Min((long)AsnLength, Math.Min(availableBytes, (long)Int32.MaxValue)));
            for (int i = 0; i < AsnLength; i++)
            {
                if (cursor.BitsLeft <= AsnLength * 8)
                {
                    asnContents.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                else
                {
                    break;
                }
            }
            AsnContents = new ReadOnlyCollection<byte>(asnContents);
        }
        #endregion
    }
    #endregion
}
