using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUDPHeader
    {
        //SourcePort - bytes      0- 1                Source port
        //DestPort - bytes        2- 3                Destination port
        //Length - bytes          4- 5                Length of UDP header and UDP data in bytes
        //Checksum - bytes        6- 7                The UDP checksum.

        private UInt16 m_SourcePort;
        public UInt16 SourcePort
        {
            get { return m_SourcePort; }
            internal set { m_SourcePort = value; }
        }

        private UInt16 m_DestPort;
        public UInt16 DestPort
        {
            get { return m_DestPort; }
            internal set { m_DestPort = value; }
        }

        private UInt16 m_Length;
        public UInt16 Length
        {
            get {return m_Length;}
            internal set { m_Length = value; }
        }

        //First byte of checksum.
        private Byte m_ChecksumB1;
        public Byte ChecksumB1
        {
            get { return m_ChecksumB1; }
            internal set { m_ChecksumB1 = value; }
        }

        //Second byte of checksum.
        private Byte m_ChecksumB2;
        public Byte ChecksumB2
        {
            get { return m_ChecksumB2; }
            internal set { m_ChecksumB2 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {  
            SourcePort	= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);	// Source port 
            DestPort	= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);	// Destination port 
            Length		= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);	// Length of UDP header and UDP data in bytes 
            ChecksumB1	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);		// The UDP checksum. 
            ChecksumB2	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);		// The UDP checksum. 
        }
    }
}
