using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [ParentMessage(new byte[] { (byte)2, (byte)14, (byte)1 }, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38163)]
    [DisplayName("GSM/GPRS L1 SENT CTRL Blocks")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmSlashGprsL1SentCtrlBlocks : NokiaV3Message
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks(identity, data);
        }

        protected NokiaGsmSlashGprsL1SentCtrlBlocks(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private byte m_blockType;
        public byte Block_type
        {
            get
            {
                return m_blockType;
            }

            internal set
            {
                m_blockType = value;
            }
        }

        private byte m_errorsDetected;
        public byte errorsDetected
        {
            get
            {
                return m_errorsDetected;
            }

            internal set
            {
                m_errorsDetected = value;
            }
        }

        private byte m_subChannelNumber;
        public byte subChannelNumber
        {
            get
            {
                return m_subChannelNumber;
            }

            internal set
            {
                m_subChannelNumber = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 m_carrier;
        public NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 Carrier
        {
            get
            {
                return m_carrier;
            }

            internal set
            {
                m_carrier = value;
            }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeSetDirectionContext m_setDirection;
        public NORRIRA.Decoder.Messages.SharedUtility.IeSetDirectionContext setDirection
        {
            get
            {
                return m_setDirection;
            }

            internal set
            {
                m_setDirection = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagBCCH m_optionalBCCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagBCCH OptionalBCCH
        {
            get
            {
                return m_optionalBCCH;
            }

            internal set
            {
                m_optionalBCCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCCCH m_optionalCCCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCCCH OptionalCCCH
        {
            get
            {
                return m_optionalCCCH;
            }

            internal set
            {
                m_optionalCCCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSACCH m_optionalSACCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSACCH OptionalSACCH
        {
            get
            {
                return m_optionalSACCH;
            }

            internal set
            {
                m_optionalSACCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagFACCH m_optionalFACCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagFACCH OptionalFACCH
        {
            get
            {
                return m_optionalFACCH;
            }

            internal set
            {
                m_optionalFACCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSDCCH m_optionalSDCCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSDCCH OptionalSDCCH
        {
            get
            {
                return m_optionalSDCCH;
            }

            internal set
            {
                m_optionalSDCCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCBCH m_optionalCBCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCBCH OptionalCBCH
        {
            get
            {
                return m_optionalCBCH;
            }

            internal set
            {
                m_optionalCBCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPDTCH m_optionalPDTCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPDTCH OptionalPDTCH
        {
            get
            {
                return m_optionalPDTCH;
            }

            internal set
            {
                m_optionalPDTCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPTTCH m_optionalPTTCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPTTCH OptionalPTTCH
        {
            get
            {
                return m_optionalPTTCH;
            }

            internal set
            {
                m_optionalPTTCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPBCCH m_optionalPBCCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPBCCH OptionalPBCCH
        {
            get
            {
                return m_optionalPBCCH;
            }

            internal set
            {
                m_optionalPBCCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPCCCH m_optionalPCCCH;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPCCCH OptionalPCCCH
        {
            get
            {
                return m_optionalPCCCH;
            }

            internal set
            {
                m_optionalPCCCH = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_8BIT m_optionalPRACH_8BIT;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_8BIT OptionalPRACH_8BIT
        {
            get
            {
                return m_optionalPRACH_8BIT;
            }

            internal set
            {
                m_optionalPRACH_8BIT = value;
            }
        }

        private NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_11BIT m_optionalPRACH_11BIT;
        public NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_11BIT OptionalPRACH_11BIT
        {
            get
            {
                return m_optionalPRACH_11BIT;
            }

            internal set
            {
                m_optionalPRACH_11BIT = value;
            }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit m_blockArray;
        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit BlockArray
        {
            get
            {
                return m_blockArray;
            }

            internal set
            {
                m_blockArray = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Block_type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            errorsDetected = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
            subChannelNumber = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)3);
			
			// Move cursor to even a half to the next octet 
			cursor.Move(4);
            {
                NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 temp = new NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34();
                temp.Decode(frame, cursor, context, ProtocolVersion);
                Carrier = temp;
            }
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeSetDirectionContext temp = new NORRIRA.Decoder.Messages.SharedUtility.IeSetDirectionContext();
                temp.Decode(frame, cursor, context, (int)1);
                setDirection = temp;
            }
            cursor.PushBitLimit(184);
            try
            {
                switch (Block_type)
                {
                    case 0:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagBCCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagBCCH();
                        temp.Decode(frame, cursor, context);
                        OptionalBCCH = temp;
                        break;
                    }

                    case 1:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCCCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCCCH();
                        temp.Decode(frame, cursor, context);
                        OptionalCCCH = temp;
                        break;
                    }

                    case 2:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSACCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSACCH();
                        temp.Decode(frame, cursor, context);
                        OptionalSACCH = temp;
                        break;
                    }

                    case 3:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagFACCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagFACCH();
                        temp.Decode(frame, cursor, context);
                        OptionalFACCH = temp;
                        break;
                    }

                    case 4:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSDCCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagSDCCH();
                        temp.Decode(frame, cursor, context);
                        OptionalSDCCH = temp;
                        break;
                    }

                    case 5:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCBCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagCBCH();
                        temp.Decode(frame, cursor, context);
                        OptionalCBCH = temp;
                        break;
                    }

                    case 6:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPDTCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPDTCH();
                        temp.Decode(frame, cursor, context);
                        OptionalPDTCH = temp;
                        break;
                    }

                    case 7:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPTTCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPTTCH();
                        temp.Decode(frame, cursor, context);
                        OptionalPTTCH = temp;
                        break;
                    }

                    case 8:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPBCCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPBCCH();
                        temp.Decode(frame, cursor, context);
                        OptionalPBCCH = temp;
                        break;
                    }

                    case 9:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPCCCH temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPCCCH();
                        temp.Decode(frame, cursor, context);
                        OptionalPCCCH = temp;
                        break;
                    }

                    case 10:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_8BIT temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_8BIT();
                        temp.Decode(frame, cursor, context);
                        OptionalPRACH_8BIT = temp;
                        break;
                    }

                    case 11:
                    {
                        NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_11BIT temp = new NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks.TagPRACH_11BIT();
                        temp.Decode(frame, cursor, context);
                        OptionalPRACH_11BIT = temp;
                        break;
                    }

                }
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit temp = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
                    temp.Decode(frame, cursor, context, (int)cursor.BitsLeft/8);
                    BlockArray = temp;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBCCH
        {
            private NORRIRA.Decoder.Messages.L3.IeLayer2Header_BCCH m_bcchHeader;
            public NORRIRA.Decoder.Messages.L3.IeLayer2Header_BCCH bcchHeader
            {
                get
                {
                    return m_bcchHeader;
                }

                internal set
                {
                    m_bcchHeader = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                {
                    NORRIRA.Decoder.Messages.L3.IeLayer2Header_BCCH temp = new NORRIRA.Decoder.Messages.L3.IeLayer2Header_BCCH();
                    temp.Decode(frame, cursor, context);
                    bcchHeader = temp;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCCCH
        {
            private NORRIRA.Decoder.Messages.L3.IeLayer2Header_CCCH m_ccchHeader;
            public NORRIRA.Decoder.Messages.L3.IeLayer2Header_CCCH ccchHeader
            {
                get
                {
                    return m_ccchHeader;
                }

                internal set
                {
                    m_ccchHeader = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                {
                    NORRIRA.Decoder.Messages.L3.IeLayer2Header_CCCH temp = new NORRIRA.Decoder.Messages.L3.IeLayer2Header_CCCH();
                    temp.Decode(frame, cursor, context);
                    ccchHeader = temp;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSACCH
        {
            private NORRIRA.Decoder.Messages.L3.IeLayer2Header_SACCH m_sacchHeader;
            public NORRIRA.Decoder.Messages.L3.IeLayer2Header_SACCH sacchHeader
            {
                get
                {
                    return m_sacchHeader;
                }

                internal set
                {
                    m_sacchHeader = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                {
                    NORRIRA.Decoder.Messages.L3.IeLayer2Header_SACCH temp = new NORRIRA.Decoder.Messages.L3.IeLayer2Header_SACCH();
                    temp.Decode(frame, cursor, context);
                    sacchHeader = temp;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFACCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSDCCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCBCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPDTCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPTTCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPBCCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPCCCH
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRACH_8BIT
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRACH_11BIT
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }

    }
}
