using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IePhyChannelULDPCHDescription
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelULDPCHDescription
    {
        private UInt32 m_scramblingCodeNo;
        private byte m_reserved;
        private byte m_scType;
        private byte m_minSpreadingFactor;
        private byte m_powerControlAlgorithm;
        private byte m_noOfDpch;
        private byte m_tfciPresent;
        private byte m_noOfFbiBitsUl;
        private byte m_puncturingLimit;
        /// <summary>
        /// Scrambling Code number
        /// </summary>
        public UInt32 ScramblingCodeNo
        {
            get
            {
                return m_scramblingCodeNo;
            }
            internal set
            {
                m_scramblingCodeNo = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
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

        /// <summary>
        /// SC Type
        /// </summary>
        public byte SCType
        {
            get
            {
                return m_scType;
            }
            internal set
            {
                m_scType = value;
            }
        }

        /// <summary>
        /// Min spreading factor UL transport channel
        /// </summary>
        public byte MinSpreadingFactor
        {
            get
            {
                return m_minSpreadingFactor;
            }
            internal set
            {
                m_minSpreadingFactor = value;
            }
        }

        /// <summary>
        /// Power control algorithm
        /// </summary>
        public byte PowerControlAlgorithm
        {
            get
            {
                return m_powerControlAlgorithm;
            }
            internal set
            {
                m_powerControlAlgorithm = value;
            }
        }

        /// <summary>
        /// Number of DPCH
        /// </summary>
        public byte NoOfDPCH
        {
            get
            {
                return m_noOfDpch;
            }
            internal set
            {
                m_noOfDpch = value;
            }
        }

        /// <summary>
        /// TFCI Present
        /// </summary>
        public byte TFCIPresent
        {
            get
            {
                return m_tfciPresent;
            }
            internal set
            {
                m_tfciPresent = value;
            }
        }

        /// <summary>
        /// No of FBI bits UL
        /// </summary>
        public byte NoOfFBIBitsUL
        {
            get
            {
                return m_noOfFbiBitsUl;
            }
            internal set
            {
                m_noOfFbiBitsUl = value;
            }
        }

        /// <summary>
        /// Puncturing limit
        /// </summary>
        public byte PuncturingLimit
        {
            get
            {
                return m_puncturingLimit;
            }
            internal set
            {
                m_puncturingLimit = value;
            }
        }

        /// <summary>
        /// Decoding method to extract all IEs
        /// </summary>
        /// <param name="frame">Data frame holds RRCConnectionSetup frame</param>
        /// <param name="cursor">cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ScramblingCodeNo = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.SCType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.MinSpreadingFactor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.PowerControlAlgorithm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.NoOfDPCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.TFCIPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NoOfFBIBitsUL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.PuncturingLimit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
