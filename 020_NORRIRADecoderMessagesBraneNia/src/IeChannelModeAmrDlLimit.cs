using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelModeAmrDlLimit
    {
        private byte _threshold;
        private byte _hysteresis;

        public byte Threshold { get { return _threshold; } internal set { _threshold = value; } }

        public byte Hysteresis { get { return _hysteresis; } internal set { _hysteresis = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            cursor.Move(2);
            this.Threshold = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            cursor.Move(4);
            this.Hysteresis = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
        }
    }
}
