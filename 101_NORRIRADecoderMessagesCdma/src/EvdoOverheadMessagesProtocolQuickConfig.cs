#region Using directives
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
#endregion
namespace NORRIRA.Decoder.Messages.Cdma
{
    [DisplayName("Quick Config Message")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Overhead Messages")]
    [MessageAttribute(MessageIdentity.OverheadMessagesQuickConfig)]
    [ParentMessageAttribute(new byte[] { 15, 0 }, typeof(EvdoSignalingMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoOverheadMessagesProtocolQuickConfig : EvdoSignalingMessage
    {
        /// <summary>> 
        /// Message identification method. Indentifies QuickConfig messages.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoOverheadMessagesProtocolQuickConfig));
        }
        /// <summary>
        /// Message creator method
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new EvdoOverheadMessagesProtocolQuickConfig(identity, data));
        }
        /// <summary>
        /// Protected constructor to initialize the memory variables
        /// </summary>
        protected EvdoOverheadMessagesProtocolQuickConfig(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #region Public Properties

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.For Color Code field, see 3GPP2 C.S0032 v2 section 3.7.2.3.2.8 Color Code.
        /// Range: <see cref="byte"/> value in between 0 to 15. 
        /// Unit: None. 
        /// </summary>
        public byte ColorCode
        {
            get
            {
                return m_colorCode;
            }
            internal set
            {
                m_colorCode = value;
            }
        }

        private byte m_colorCode;

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.For Sector ID Field, see 3GPP2 C.S0032 v2 section 3.7.2.3.2.1 Sector ID.
        /// Range: <see cref="uint"/> value in between 0 to 16777215. 
        /// Unit: None. 
        /// </summary>
        public uint SectorID24
        {
            get
            {
                return m_sectorID24;
            }
            internal set
            {
                m_sectorID24 = value;
            }
        }

        private uint m_sectorID24;

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.
        /// Range: <see cref="ushort"/> value in between 0 to 65535. 
        /// Unit: None. 
        /// </summary>
        public ushort SectorSignature
        {
            get
            {
                return m_sectorSignature;
            }
            internal set
            {
                m_sectorSignature = value;
            }
        }

        private ushort m_sectorSignature;

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.For Access Signature Field see 3GPP2 C.S0032 v2 section 3.7.2.1 OverheadMessagesQuickConfig.
        /// Range: <see cref="ushort"/> value in between 0 to 65535. 
        /// Unit: None. 
        /// </summary>
        public ushort AccessSignature
        {
            get
            {
                return m_accessSignature;
            }
            internal set
            {
                m_accessSignature = value;
            }
        }

        private ushort m_accessSignature;

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.
        /// Range: <see cref="byte"/> value in between 0 to 1. 
        /// Unit: None. 
        /// </summary>
        public byte Redirect
        {
            get
            {
                return m_redirect;
            }
            internal set
            {
                m_redirect = value;
            }
        }

        private byte m_redirect;

        /// <summary>
        /// Hard Handoff,SoftSlope ,etc.
        /// Range: <see cref="byte"/> value in between 0 to 63. 
        /// Unit: None. 
        /// </summary>
        public byte RPCCount63To0
        {
            get
            {
                return m_rPCCount63To0;
            }
            internal set
            {
                m_rPCCount63To0 = value;
            }
        }

        private byte m_rPCCount63To0;

        /// <summary>
        /// Returns the array type for: RPCCount63To0[]
        /// 
        /// Hard Handoff,SoftSlope ,etc.
        /// Range: <see cref="byte"/> value in between 0 to 1. 
        /// Unit: None. 
        /// </summary>
        public ReadOnlyCollection<byte> RPCCount63To0_ARRAY
        {
            get
            {
                if (m_rPCCount63To0_ARRAY == null)
                {
                    m_rPCCount63To0_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_rPCCount63To0_ARRAY;
            }
            internal set
            {
                m_rPCCount63To0_ARRAY = value;
            }
        }


        //Member variable to hold array value for: RPCCount63To0_ARRAY
        private ReadOnlyCollection<byte> m_rPCCount63To0_ARRAY;

        /// <summary>
        /// OptionalRevA
        /// 
        /// Hard Handoff,SoftSlope ,etc.
        /// Range: <see cref="TagRevA"/> value in between 0 to 0. 
        /// Unit: None. 
        /// </summary>
        public TagRevA OptionalRevA
        {
            get
            {
                return m_optionalRevA;
            }
            internal set
            {
                m_optionalRevA = value;
            }
        }

        private TagRevA m_optionalRevA;

        #endregion

        #region Base class overrides

        /// <summary>
        /// Get: Signaling message protocol name.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoOverheadMessages;
            }
        }

        /// <summary>
        /// Message Decoding method. 
        /// Decodes a message from the input dataframe starting at the given cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ColorCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            SectorID24 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);

            SectorSignature = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            AccessSignature = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            Redirect = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            RPCCount63To0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            List<byte> rPCCount63To0_ARRAY;
            rPCCount63To0_ARRAY = new List<byte>(RPCCount63To0 > 64 ? 64 : RPCCount63To0);

            Int32 i = 0;
            while (i < 64)
            {
                if (i < RPCCount63To0)
                {
                    rPCCount63To0_ARRAY.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                i++;
            }
            RPCCount63To0_ARRAY = new ReadOnlyCollection<byte>(rPCCount63To0_ARRAY);

            if (cursor.BitsLeft >= 1)
            {
                TagRevA optionalRevA = new TagRevA();

                optionalRevA.Decode(frame, cursor, context);
                OptionalRevA = optionalRevA;
            }

        }
        #endregion
        #region Nested Classes Optional

        /// <summary>
        /// Optional Data.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            /// <summary>
            /// Hard Handoff,SoftSlope ,etc.
            /// Range: <see cref="byte"/> value in between 0 to 1. 
            /// Unit: None. 
            /// </summary>
            public byte RPCCount127To64Included
            {
                get
                {
                    return m_rPCCount127To64Included;
                }
                internal set
                {
                    m_rPCCount127To64Included = value;
                }
            }

            private byte m_rPCCount127To64Included;

            /// <summary>
            /// OptionalINCL_RPCCount127To64Included
            /// 
            /// Hard Handoff,SoftSlope ,etc.
            /// Range: <see cref="TagINCL_RPCCount127To64Included"/> value in between 0 to 0. 
            /// Unit: None. 
            /// </summary>
            public TagINCL_RPCCount127To64Included OptionalINCL_RPCCount127To64Included
            {
                get
                {
                    return m_optionalINCL_RPCCount127To64Included;
                }
                internal set
                {
                    m_optionalINCL_RPCCount127To64Included = value;
                }
            }

            private TagINCL_RPCCount127To64Included m_optionalINCL_RPCCount127To64Included;

            /// <summary>
            /// Message Decoding method. 
            /// Decodes a message from the input dataframe starting at the given cursor position.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RPCCount127To64Included = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (RPCCount127To64Included == 1)
                {
                    TagINCL_RPCCount127To64Included optionalINCL_RPCCount127To64Included = new TagINCL_RPCCount127To64Included();

                    optionalINCL_RPCCount127To64Included.Decode(frame, cursor, context);
                    OptionalINCL_RPCCount127To64Included = optionalINCL_RPCCount127To64Included;
                }

            }
            /// <summary>
            /// Constructor
            /// </summary>
            public TagRevA()
            {
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_RPCCount127To64Included
            {
                /// <summary>
                /// Hard Handoff,SoftSlope ,etc.
                /// Range: <see cref="byte"/> value in between 0 to 63. 
                /// Unit: None. 
                /// </summary>
                public byte RPCCount127To64
                {
                    get
                    {
                        return m_rPCCount127To64;
                    }
                    internal set
                    {
                        m_rPCCount127To64 = value;
                    }
                }

                private byte m_rPCCount127To64;

                /// <summary>
                /// Returns the array type for: RPCCount127To64[]
                /// 
                /// Hard Handoff,SoftSlope ,etc.
                /// Range: <see cref="byte"/> value in between 0 to 1. 
                /// Unit: None. 
                /// </summary>
                public ReadOnlyCollection<byte> RPCCount127To64_ARRAY
                {
                    get
                    {
                        if (m_rPCCount127To64_ARRAY == null)
                        {
                            m_rPCCount127To64_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m_rPCCount127To64_ARRAY;
                    }
                    internal set
                    {
                        m_rPCCount127To64_ARRAY = value;
                    }
                }


                //Member variable to hold array value for: RPCCount127To64_ARRAY
                private ReadOnlyCollection<byte> m_rPCCount127To64_ARRAY;

                /// <summary>
                /// Message Decoding method. 
                /// Decodes a message from the input dataframe starting at the given cursor position.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    RPCCount127To64 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                    List<byte> rPCCount127To64_ARRAY;
                    rPCCount127To64_ARRAY = new List<byte>(RPCCount127To64 > 64 ? 64 : RPCCount127To64);

                    Int32 i = 0;
                    while (i < 64)
                    {
                        if (i < RPCCount127To64)
                        {
                            rPCCount127To64_ARRAY.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        }

                        i++;
                    }
                    RPCCount127To64_ARRAY = new ReadOnlyCollection<byte>(rPCCount127To64_ARRAY);
                }
            }
        }
        #endregion
    }
}
