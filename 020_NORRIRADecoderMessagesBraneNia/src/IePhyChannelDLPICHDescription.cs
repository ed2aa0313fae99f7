using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IePhyChannelDLPICHDescription
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelDLPICHDescription
    {
        private byte m_channelCode;
        private byte m_reserved;
        private byte m_piNumber;
        private byte m_sttdInd;
        /// <summary>
        /// PrimaryCCPCH Channelisation Code
        /// </summary>
        public byte ChannelCode
        {
            get
            {
                return m_channelCode;
            }
            internal set
            {
                m_channelCode = value;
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
        /// PI Number
        /// </summary>
        public byte PINumber
        {
            get
            {
                return m_piNumber;
            }
            internal set
            {
                m_piNumber = value;
            }
        }

        /// <summary>
        /// STTD Indicator
        /// </summary>
        public byte STTDInd
        {
            get
            {
                return m_sttdInd;
            }
            internal set
            {
                m_sttdInd = value;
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
            ChannelCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.PINumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.STTDInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
