using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTCPHeader
    {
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

        //This is the TRUE SequenceNumber of the packet. And it increases with the number of bytes in the packet
        private UInt32 m_SeqNo;
        public UInt32 SeqNo
        {
            get { return m_SeqNo; }
            internal set { m_SeqNo = value; }
        }

        private UInt32 m_AckNo;
        public UInt32 AckNo
        {
            get { return m_AckNo; }
            internal set { m_AckNo = value; }
        }

        private Byte m_DataOffset;
        public Byte DataOffset
        {
            get { return m_DataOffset; }
            internal set { m_DataOffset = value; }
        }

        private Byte m_ReservedBits;
        public Byte ReservedBits
        {
            get { return m_ReservedBits; }
            internal set { m_ReservedBits = value; }
        }

        private Byte m_ECN;
        public Byte ECN
        {
            get { return m_ECN; }
            internal set { m_ECN = value; }
        }

        private ControlBits m_ControlBits;
        public ControlBits ControlBits
        {
            get { return m_ControlBits; }
            internal set { m_ControlBits = value;  }
        }

        private UInt16 m_Window;
        public UInt16 Window
        {
            get { return m_Window; }
            internal set { m_Window = value; }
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
        
        private UInt16 m_UrgentPointer;
        public UInt16 UrgentPointer
        {
            get { return m_UrgentPointer; }
            internal set { m_UrgentPointer = value; }
        }

        private IeTCP_Options m_OptionalOptions;
        public IeTCP_Options OptionalOptions
        {
            get { return m_OptionalOptions; }
            internal set { m_OptionalOptions = value; }
        }

        public int HeaderLength
        {
            get
            {
                return 20 + 34 + ((OptionalOptions != null) ? (DataOffset * 4 - 20) : 0);
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SourcePort		= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 
			DestPort		= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 
			SeqNo			= DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			AckNo			= DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            DataOffset      = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            ReservedBits    = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ECN             = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            ControlBits	    = (ControlBits) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6); 
			Window			= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 
			ChecksumB1		= DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
			ChecksumB2		= DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
			UrgentPointer	= DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 

            if (DataOffset * 4 > 20)
            {
                var optionalOptions = new IeTCP_Options();
                optionalOptions.Decode(frame, cursor, context, DataOffset * 4 - 20);

                //Only set the optional options IE if we found some.
                OptionalOptions = optionalOptions;
            }

            //Additional information that is used for the correlation.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.TCPSequenceNumber, SeqNo);
        }
    }
}
