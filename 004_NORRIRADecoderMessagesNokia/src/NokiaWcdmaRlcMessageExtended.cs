namespace NORRIRA.Decoder.Messages.Nokia
{
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 4, 8, 0 }, typeof(NokiaV3Message))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaRlcMessageExtended)]
    [System.ComponentModel.DisplayName("WCDMA RLC Message Extended")]
    public class NokiaWcdmaRlcMessageExtended : NokiaV3Message
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_rlcMsgContent;
        private byte m_mode;
        private byte m_direction;
        private byte m_radioBearerId;
        private byte m_liType;
        private uint m_rlcMsgLength;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRlcMessageExtended));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaWcdmaRlcMessageExtended(identity, data);
        }

        protected NokiaWcdmaRlcMessageExtended(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public byte mode
        {
            get
            {
                return m_mode;
            }
            internal set
            {
                m_mode = value;
            }
        }

        public byte NokiaDirection
        {
            get
            {
                return m_direction;
            }
            internal set
            {
                m_direction = value;
            }
        }

        public byte radioBearerId
        {
            get
            {
                return m_radioBearerId;
            }
            internal set
            {
                m_radioBearerId = value;
            }
        }

        public byte liType
        {
            get
            {
                return m_liType;
            }
            internal set
            {
                m_liType = value;
            }
        }

        public uint rlcMsgLength
        {
            get
            {
                return m_rlcMsgLength;
            }
            internal set
            {
                m_rlcMsgLength = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<byte> RlcMsgContent
        {
            get
            {
                if (m_rlcMsgContent == null)
                {
                    m_rlcMsgContent = new System.Collections.ObjectModel.ReadOnlyCollection<byte>((System.Collections.Generic.IList<byte>) new System.Collections.Generic.List<byte>());
                }
                return m_rlcMsgContent;
            }
            internal set
            {
                m_rlcMsgContent = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            mode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NokiaDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            radioBearerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            liType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            rlcMsgLength = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            cursor.PushBitLimit((int)rlcMsgLength * 8);
            try
            {
                System.Collections.Generic.List<byte> content = new System.Collections.Generic.List<byte>(2048);
                for (int index = 0; index < 2048 && cursor.BitsLeft > 7; index++)
                {
                    content.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                RlcMsgContent = new System.Collections.ObjectModel.ReadOnlyCollection<byte>((System.Collections.Generic.IList<byte>)content);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
