using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DL MAP MIMO Layer Data.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoLayerData
    {

        /// <summary>
        /// RCID.Range (0x8000..0xBFFF)
        /// </summary>
        private ushort m_Rcid = 0;
        public ushort Rcid
        {
            get { return m_Rcid; }
            internal set { m_Rcid = value; }
        }

        /// <summary>
        /// Layer specific DIUC. Range(0..15)
        /// </summary>
        private ushort m_Diuc = 0;
        public ushort Diuc
        {
            get { return m_Diuc; }
            internal set { m_Diuc = value; }
        }

        /// <summary>
        /// REP_CODING_IND
        /// </summary>
        private IeRepCodingIndType m_RepCodingInd;
        public IeRepCodingIndType RepCodingInd
        {
            get { return m_RepCodingInd; }
            internal set { m_RepCodingInd = value; }
        }

        /// <summary>
        /// ACID. Range(0..15)
        /// </summary>
        private ushort m_Acid = 0;
        public ushort Acid
        {
            get { return m_Acid; }
            internal set { m_Acid = value; }
        }

        /// <summary>
        /// AI_SN. range(0..15)
        /// </summary>
        private byte m_AiSn = 0;
        public byte AiSn
        {
            get { return m_AiSn; }
            internal set { m_AiSn = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Rcid = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Diuc = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            IeRepCodingIndType RepCodingIndTemp = new IeRepCodingIndType();
            RepCodingIndTemp.Decode(frame, cursor, context);
            RepCodingInd = RepCodingIndTemp;
            Acid = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AiSn = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
