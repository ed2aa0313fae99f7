using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpPduSubpacket
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PdusElement
        {
            private ushort m_pduSize;

            public ushort PduSize
            {
                get
                {
                    return m_pduSize;
                }
                internal set
                {
                    m_pduSize = value;
                }
            }

            private ushort m_loggedBytes;

            public ushort LoggedBytes
            {
                get
                {
                    return m_loggedBytes;
                }
                internal set
                {
                    m_loggedBytes = value;
                }
            }

            private byte m_reserved;

            public byte Reserved
            {
                get
                {
                    return m_reserved;
                }
                internal set
                {
                    m_reserved = value;
                }
            }

            private ushort m_sysFrameNumber;

            public ushort SysFrameNumber
            {
                get
                {
                    return m_sysFrameNumber;
                }
                internal set
                {
                    m_sysFrameNumber = value;
                }
            }

            private byte m_subFrameNumber;

            public byte SubFrameNumber
            {
                get
                {
                    return m_subFrameNumber;
                }
                internal set
                {
                    m_subFrameNumber = value;
                }
            }

            private IePdcpPduHeader m_pdcpPduHeader;

            public IePdcpPduHeader pdcpPduHeader
            {
                get
                {
                    return m_pdcpPduHeader;
                }
                internal set
                {
                    m_pdcpPduHeader = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SnLength)
            {
                {
                    PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    LoggedBytes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    UInt32 temp__1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] temp__2 = new byte[2];
                    temp__2[1] = unchecked((byte)(temp__1 & 255));
                    temp__2[0] = unchecked((byte)((temp__1 >> 8) & 255));
                    Cursor temp__3 = new Cursor<byte>(16, true);
                    Reserved = unchecked((byte)DataBitConverter.ToUInt32BigEndian(temp__2, temp__3, 2));
                    SysFrameNumber = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(temp__2, temp__3, 10));
                    SubFrameNumber = unchecked((byte)DataBitConverter.ToUInt32BigEndian(temp__2, temp__3, 4));
                    cursor.PushBitLimit(LoggedBytes * 8);
                    try
                    {
                        IePdcpPduHeader temp__4 = new IePdcpPduHeader();
                        temp__4.Decode(frame, cursor, context, SnLength, LoggedBytes);
                        pdcpPduHeader = temp__4;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }

        private ReadOnlyCollection<PdusElement> m_pdus;

        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalUnhandledVersion;
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalUnhandledVersion
        {
            get
            {
                return m_optionalUnhandledVersion;
            }
            internal set
            {
                m_optionalUnhandledVersion = value;
            }
        }

        private byte m_rbCfgidx;
        public byte RbCfgidx
        {
            get
            {
                return m_rbCfgidx;
            }
            internal set
            {
                m_rbCfgidx = value;
            }
        }

        private LteRadioBearerMode m_radioBearerMode;
        public LteRadioBearerMode RadioBearerMode
        {
            get
            {
                return m_radioBearerMode;
            }
            internal set
            {
                m_radioBearerMode = value;
            }
        }

        private byte m_snLength;

        public byte SnLength
        {
            get
            {
                return m_snLength;
            }
            internal set
            {
                m_snLength = value;
            }
        }

        private ushort m_numberOfPdus;

        public ushort NumberOfPdus
        {
            get
            {
                return m_numberOfPdus;
            }
            internal set
            {
                m_numberOfPdus = value;
            }
        }

        /// <summary>
        /// Gets the collection of decoded Pdus elements.
        /// </summary>
        public ReadOnlyCollection<PdusElement> Pdus
        {
            get
            {
                if (m_pdus == null)
                    m_pdus = new ReadOnlyCollection<PdusElement>(new List<PdusElement>());
                return m_pdus;
            }
            internal set
            {
                m_pdus = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if ((SubpacketVersion > 1))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE temp__1 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                temp__1.Decode(frame, cursor, context);
                OptionalUnhandledVersion = temp__1;
                return;
            }
            RbCfgidx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LteRadioBearerMode temp__2 = ((LteRadioBearerMode)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            RadioBearerMode = temp__2;
            SnLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfPdus = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int temp__3;
            if ((NumberOfPdus > 65536))
                temp__3 = 65536;
            else
                temp__3 = NumberOfPdus;
            List<PdusElement> temp__4 = new List<PdusElement>(temp__3);
            {
                int temp__5 = 0;
                while ((temp__5 < 65536))
                {
                    if ((temp__5 >= NumberOfPdus))
                        break;
                    PdusElement temp__6 = new PdusElement();
                    temp__6.Decode(frame, cursor, context, SnLength);
                    temp__4.Add(temp__6);
                    temp__5++;
                }
            }
            Pdus = new ReadOnlyCollection<PdusElement>(temp__4);
        }
    }
}
