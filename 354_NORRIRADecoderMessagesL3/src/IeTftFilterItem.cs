using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Type holding normalized data extracted from an IE
    /// </summary>
    /// <remarks>
    /// This type will contain data extracted from the IE. The contained data has been
    /// normalized to appear independent of the specific encoding of the IE.
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTftFilterItem
    {
        /// <summary>
        /// Packet filter identifier
        /// </summary>
        public byte PacketFilterIdentifier
        {
            get;
            internal set;
        }

        /// <summary>
        /// Packet&nbsp;filter&nbsp;evaluation&nbsp;precedence
        /// </summary>
        public byte PacketFilterEvaluationPrecedence
        {
            get;
            internal set;
        }

        /// <summary>
        /// Length of&nbsp;Packet&nbsp;filter&nbsp;contents
        /// </summary>
        public byte LengthOfPacketFilterContents
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<PacketFilterComponentsElement> m_packetFilterComponents;

        /// <summary>
        /// Property holding sequence of PacketFilterComponents
        /// </summary>
        /// <remarks>
        /// Repeating sequence of PacketFilterComponents.
        /// </remarks>
        public ReadOnlyCollection<PacketFilterComponentsElement> PacketFilterComponents
        {
            get
            {
                if (m_packetFilterComponents == null) { m_packetFilterComponents = new ReadOnlyCollection<PacketFilterComponentsElement>(new List<PacketFilterComponentsElement>()); }
                return m_packetFilterComponents;
            }
            internal set
            {
                m_packetFilterComponents = value;
            }
        }

        /// <summary>
        /// Method extracting data from an information element
        /// </summary>
        /// <param name="frame">
        /// Underlying message frame adapter
        /// </param>
        /// <param name="cursor">
        /// Cursor referencing the value to be decoded
        /// </param>
        /// <param name="context">
        /// Decoder context allowing data to be shared between IeDecode actions
        /// </param>
        /// <remarks>
        /// Method will decode field based on cursor and supplied data in context.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PacketFilterIdentifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.PacketFilterEvaluationPrecedence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.LengthOfPacketFilterContents = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(LengthOfPacketFilterContents * 8);
            try
            {

                List<PacketFilterComponentsElement> packetFilterComponents__;
                packetFilterComponents__ = new List<PacketFilterComponentsElement>(10);
                for (int TEMP_index__temp = 0; TEMP_index__temp < 10 && cursor.BitsLeft > 0; TEMP_index__temp++)
                {
                    PacketFilterComponentsElement TEMP_item__temp = new PacketFilterComponentsElement();
                    TEMP_item__temp.Decode(frame, cursor, context);
                    packetFilterComponents__.Add(TEMP_item__temp);
                }
                this.PacketFilterComponents = new ReadOnlyCollection<PacketFilterComponentsElement>(packetFilterComponents__);
            }

            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// Type holding normalized data extracted from an IE
        /// </summary>
        /// <remarks>
        /// This type will contain data extracted from the IE. The contained data has been
        /// normalized to appear independent of the specific encoding of the IE.
        /// </remarks>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PacketFilterComponentsElement
        {
            /// <summary>
            /// Packet&nbsp;filter&nbsp;component&nbsp;type
            /// </summary>
            public byte type
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'IPV4'
            /// </summary>
            public TagIPV4 OptionalIPV4
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'IPV6'
            /// </summary>
            public TagIPV6 OptionalIPV6
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'PI'
            /// </summary>
            public TagPI OptionalPI
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'SDP'
            /// </summary>
            public TagSDP OptionalSDP
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'DPR'
            /// </summary>
            public TagDPR OptionalDPR
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'SSP'
            /// </summary>
            public TagSSP OptionalSSP
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'SPR'
            /// </summary>
            public TagSPR OptionalSPR
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'SPI'
            /// </summary>
            public TagSPI OptionalSPI
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'TOS'
            /// </summary>
            public TagTOS OptionalTOS
            {
                get;
                internal set;
            }
            /// <summary>
            /// Property indicating availability of field 'FL'
            /// </summary>
            public TagFL OptionalFL
            {
                get;
                internal set;
            }

            /// <summary>
            /// Method extracting data from an information element
            /// </summary>
            /// <param name="frame">
            /// Underlying message frame adapter
            /// </param>
            /// <param name="cursor">
            /// Cursor referencing the value to be decoded
            /// </param>
            /// <param name="context">
            /// Decoder context allowing data to be shared between IeDecode actions
            /// </param>
            /// <remarks>
            /// Method will decode field based on cursor and supplied data in context.
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                switch (this.type)
                {
                    case 0x10:
                        {
                            TagIPV4 TEMP_IPV4__temp = new TagIPV4();
                            TEMP_IPV4__temp.Decode(frame, cursor, context);
                            OptionalIPV4 = TEMP_IPV4__temp;
                            break;
                        }
                    case 0x20:
                        {
                            TagIPV6 TEMP_IPV6__temp = new TagIPV6();
                            TEMP_IPV6__temp.Decode(frame, cursor, context);
                            OptionalIPV6 = TEMP_IPV6__temp;
                            break;
                        }
                    case 0x30:
                        {
                            TagPI TEMP_PI__temp = new TagPI();
                            TEMP_PI__temp.Decode(frame, cursor, context);
                            OptionalPI = TEMP_PI__temp;
                            break;
                        }
                    case 0x40:
                        {
                            TagSDP TEMP_SDP__temp = new TagSDP();
                            TEMP_SDP__temp.Decode(frame, cursor, context);
                            OptionalSDP = TEMP_SDP__temp;
                            break;
                        }
                    case 0x41:
                        {
                            TagDPR TEMP_DPR__temp = new TagDPR();
                            TEMP_DPR__temp.Decode(frame, cursor, context);
                            OptionalDPR = TEMP_DPR__temp;
                            break;
                        }
                    case 0x50:
                        {
                            TagSSP TEMP_SSP__temp = new TagSSP();
                            TEMP_SSP__temp.Decode(frame, cursor, context);
                            OptionalSSP = TEMP_SSP__temp;
                            break;
                        }
                    case 0x51:
                        {
                            TagSPR TEMP_SPR__temp = new TagSPR();
                            TEMP_SPR__temp.Decode(frame, cursor, context);
                            OptionalSPR = TEMP_SPR__temp;
                            break;
                        }
                    case 0x60:
                        {
                            TagSPI TEMP_SPI__temp = new TagSPI();
                            TEMP_SPI__temp.Decode(frame, cursor, context);
                            OptionalSPI = TEMP_SPI__temp;
                            break;
                        }
                    case 0x70:
                        {
                            TagTOS TEMP_TOS__temp = new TagTOS();
                            TEMP_TOS__temp.Decode(frame, cursor, context);
                            OptionalTOS = TEMP_TOS__temp;
                            break;
                        }
                    case 0x80:
                        {
                            TagFL TEMP_FL__temp = new TagFL();
                            TEMP_FL__temp.Decode(frame, cursor, context);
                            OptionalFL = TEMP_FL__temp;
                            break;
                        }
                    default:
                        break;
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagIPV4
            {
                /// <summary>
                /// IPv4 address value
                /// </summary>
                public IeIPV4Address ipv4Address
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// IPv4 address mask value
                /// </summary>
                public IeIPV4AddressMask ipv4AddressMask
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeIPV4Address ipv4Address__ = new IeIPV4Address();
                    ipv4Address__.Decode(frame, cursor, context);
                    this.ipv4Address = ipv4Address__;

                    IeIPV4AddressMask ipv4AddressMask__ = new IeIPV4AddressMask();
                    ipv4AddressMask__.Decode(frame, cursor, context);
                    this.ipv4AddressMask = ipv4AddressMask__;
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagIPV6
            {
                /// <summary>
                /// IPv6 address value
                /// </summary>
                public IeIPV6Address ipv6Address
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// IPv6 address mask value
                /// </summary>
                public IeIPV6AddressMask ipv6AddressMask
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeIPV6Address ipv6Address__ = new IeIPV6Address();
                    ipv6Address__.Decode(frame, cursor, context);
                    this.ipv6Address = ipv6Address__;

                    IeIPV6AddressMask ipv6AddressMask__ = new IeIPV6AddressMask();
                    ipv6AddressMask__.Decode(frame, cursor, context);
                    this.ipv6AddressMask = ipv6AddressMask__;
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagPI
            {
                /// <summary>
                /// PID value
                /// </summary>
                public byte pidValue
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.pidValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSDP
            {
                /// <summary>
                /// Port number value
                /// </summary>
                public ushort portNumber
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.portNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDPR
            {
                /// <summary>
                /// Port range low limit value
                /// </summary>
                public ushort portRangeLowLimit
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Port range high limit value
                /// </summary>
                public ushort portRangeHighLimit
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.portRangeLowLimit = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                    this.portRangeHighLimit = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSSP
            {
                /// <summary>
                /// Port number value
                /// </summary>
                public ushort portNumber
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.portNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSPR
            {
                /// <summary>
                /// Port range low limit value
                /// </summary>
                public ushort portRangeLowLimit
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Port range high limit value
                /// </summary>
                public ushort portRangeHighLimit
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.portRangeLowLimit = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                    this.portRangeHighLimit = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSPI
            {
                /// <summary>
                /// IPSec security parameter index value
                /// </summary>
                public uint IPSec_SecurityParameterIndex
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.IPSec_SecurityParameterIndex = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagTOS
            {
                /// <summary>
                /// TOS - value
                /// </summary>
                public byte typeOfService_TrafficClass
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// TOS - mask value
                /// </summary>
                public byte typeOfService_TrafficClassMask
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.typeOfService_TrafficClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    this.typeOfService_TrafficClassMask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            /// <summary>
            /// Type holding normalized data extracted from an IE
            /// </summary>
            /// <remarks>
            /// This type will contain data extracted from the IE. The contained data has been
            /// normalized to appear independent of the specific encoding of the IE.
            /// </remarks>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagFL
            {
                /// <summary>
                /// spare
                /// </summary>
                public byte spare
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// IPv6 flow label value
                /// </summary>
                public uint ipv6_FlowLabel
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Method extracting data from an information element
                /// </summary>
                /// <param name="frame">
                /// Underlying message frame adapter
                /// </param>
                /// <param name="cursor">
                /// Cursor referencing the value to be decoded
                /// </param>
                /// <param name="context">
                /// Decoder context allowing data to be shared between IeDecode actions
                /// </param>
                /// <remarks>
                /// Method will decode field based on cursor and supplied data in context.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    this.ipv6_FlowLabel = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);
                }
            }
        }
    }
}
