using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCGsmAdjacentScanChannels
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
        
        private byte NumberOfAdjacentChannelsbackingfield;
        public byte NumberOfAdjacentChannels
        {
            get
            {
                return NumberOfAdjacentChannelsbackingfield;
            }
            internal set
            {
                NumberOfAdjacentChannelsbackingfield = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IELength < 1 || IELength > 1) context.AddRangeFaultWarning("Message outside of specification: Incoherent Length value", IELength, "The value of this field should never be [1;0]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            NumberOfAdjacentChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfAdjacentChannels > 3) context.AddRangeFaultWarning("Message outside of specification: Range of value out of range", NumberOfAdjacentChannels, "The maximum value of this field should never exceed '3'", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
    }
}
