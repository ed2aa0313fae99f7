using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DL MAP MIMO IR layer data.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoIrLayerData
    {

        /// <summary>
        /// RCID.Range(0x8000..0xBFFF)
        /// </summary>
        private ushort m_Rcid = 0;
        public ushort Rcid
        {
            get { return m_Rcid; }
            internal set { m_Rcid = value; }
        }

        /// <summary>
        /// Number of encoded Control Header symbols.
        /// Range (0..255)
        /// </summary>
        private ushort m_NumEp = 0;
        public ushort NumEp
        {
            get { return m_NumEp; }
            internal set { m_NumEp = value; }
        }

        /// <summary>
        /// SPID
        /// Range(0..63)
        /// </summary>
        private ushort m_Spid = 0;
        public ushort Spid
        {
            get { return m_Spid; }
            internal set { m_Spid = value; }
        }

        /// <summary>
        /// ACID
        /// Range(0..15)
        /// </summary>
        private ushort m_Acid = 0;
        public ushort Acid
        {
            get { return m_Acid; }
            internal set { m_Acid = value; }
        }

        /// <summary>
        /// AI_SN
        /// Range(0..15)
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
            NumEp = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Spid = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Acid = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AiSn = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
