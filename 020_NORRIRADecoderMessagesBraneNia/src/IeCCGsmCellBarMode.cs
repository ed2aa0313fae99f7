using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCGsmCellBarMode
    {
        private byte IELengthbackingfield;
        public byte IELength
        {
            get
            {
                return IELengthbackingfield;
            }
            internal set
            {
                IELengthbackingfield = value;
            }
        }
        
        private byte CellBarModebackingfield;
        public byte CellBarMode
        {
            get
            {
                return CellBarModebackingfield;
            }
            internal set
            {
                CellBarModebackingfield = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CellBarMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
