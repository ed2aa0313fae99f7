/*
 * Decodes one cell entry with a fixed layout: a 16-bit cell identifier, three signed 16-bit
 * measurements and a 32-bit cell type, all little-endian, read in that order from a shared cursor,
 * so one entry spans 12 bytes.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraCellInfoItem
    {
        // Fields
        private ushort m_cellId;
        private short m_rsrp;
        private short m_rsrq;
        private short m_rssi;
        private CellType m_type;

        // Properties
        public ushort CellId { get { return m_cellId; } internal set { m_cellId = value; } }
        public short Rsrp { get { return m_rsrp; } internal set { m_rsrp = value; } }
        public short Rsrq { get { return m_rsrq; } internal set { m_rsrq = value; } }
        public short Rssi { get { return m_rssi; } internal set { m_rssi = value; } }
        public CellType IntraCellType { get { return m_type; } internal set { m_type = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Rsrp, Rsrq and Rssi are read as signed values, so raw bytes FF FF come out as -1.
            Rsrp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Rsrq = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Rssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            {
                // Only 32 bits are read here; the 64-bit buffer just holds them until the cast to
                // CellType.
                ulong buffer3 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                IntraCellType = (CellType) buffer3;
            }
        }
    }
}
