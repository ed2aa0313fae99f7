/*
 * Decodes a TD-SCDMA RRC cell identity log packet by reading six fields straight from the frame at
 * the shared cursor, with no skipped bits and no range checks.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Decoding log packet IeQualcommTdscdmaRrcCellIdContentsVersion1
    /// </summary>
    [global::System.Serializable,
	global::System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]	 	
    public class IeQualcommTdscdmaRrcCellIdContentsVersion1
    {
        private byte _CellAccessRest;
        private ushort _UraId;
        private ushort _UlUarfcn;
        private ushort _DlUarfcn;
        private uint _CellId;
        private byte _CallAccess;
        public byte CellAccessRest
        {
            get { return _CellAccessRest; }
            internal set { _CellAccessRest = value; }
        }
        public ushort UraId
        {
            get { return _UraId; }
            internal set { _UraId = value; }
        }
        public ushort UlUarfcn
        {
            get { return _UlUarfcn; }
            internal set { _UlUarfcn = value; }
        }
        public ushort DlUarfcn
        {
            get { return _DlUarfcn; }
            internal set { _DlUarfcn = value; }
        }
        public uint CellId
        {
            get { return _CellId; }
            internal set { _CellId = value; }
        }
        public byte CallAccess
        {
            get { return _CallAccess; }
            internal set { _CallAccess = value; }
        }

        /// <summary>
        /// Fields are read back to back as little endian: CellAccessRest 1 byte, then UraId,
        /// UlUarfcn and DlUarfcn 2 bytes each, then CellId 4 bytes and CallAccess 1 byte, 12 bytes
        /// in all. Reordering the reads shifts every later field.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            CellAccessRest = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            UraId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
UlUarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
DlUarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
// Unlike the 8-bit CellId of the HSDPA decode status packet, this CellId is a full 32-bit value.
CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
CallAccess = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
