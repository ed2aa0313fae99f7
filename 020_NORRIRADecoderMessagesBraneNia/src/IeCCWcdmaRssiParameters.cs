using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCWcdmaRssiParameters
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
        
        private ushort Modebackingfield;
        public ushort Mode
        {
            get
            {
                return Modebackingfield;
            }
            internal set
            {
                Modebackingfield = value;
            }
        }
        
        private short Noisefloorbackingfield;
        public short Noisefloor
        {
            get
            {
                return Noisefloorbackingfield;
            }
            internal set
            {
                Noisefloorbackingfield = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Mode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Noisefloor = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
