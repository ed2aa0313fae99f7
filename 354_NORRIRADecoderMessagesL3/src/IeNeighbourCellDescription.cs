using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNeighbourCellDescription : IFrequencyListContainer
    {
        public Byte formatId1 { get; internal set; }
        public Byte extind { get; internal set; }
        public Byte baind { get; internal set; }
        public IeFrequencyList_Bitmap0 OptionalBitmap0 { get; internal set; }
        public IeFrequencyList_NotBitmap0 OptionalNotBitmap0 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.formatId1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.extind = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.baind = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (formatId1 == 0)
            {
                var part = new IeFrequencyList_Bitmap0();
                part.Decode(frame, cursor, context, 16);
                this.OptionalBitmap0 = part;
            }
            if (formatId1 == 2)
            {
                var part = new IeFrequencyList_NotBitmap0();
                part.Decode(frame, cursor, context, 16);
                this.OptionalNotBitmap0 = part;
            }
        }
    }
}
