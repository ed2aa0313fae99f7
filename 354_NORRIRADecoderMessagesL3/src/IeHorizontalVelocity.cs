using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHorizontalVelocity
    {
        public ushort bearing { get; internal set; }
        public ushort horizontalSpeed { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            this.bearing = (ushort)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            this.horizontalSpeed = (ushort)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        }
    }
}
