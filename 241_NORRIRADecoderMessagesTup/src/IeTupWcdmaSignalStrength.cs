using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupWcdmaSignalStrength
    {
        private sbyte signalValue;

        public sbyte Value
        {
            get { return this.signalValue; }
            internal set { this.signalValue = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
