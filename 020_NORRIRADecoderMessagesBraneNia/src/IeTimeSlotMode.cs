using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeSlotMode
    {
        private byte _timeslot;
        private TvpBaseBlockTypeMode _mode;
        private byte _modulation;

        public byte Timeslot { get { return _timeslot; } internal set { _timeslot = value; } }

        public TvpBaseBlockTypeMode Mode { get { return _mode; } internal set { _mode = value; } }

        public byte Modulation { get { return _modulation; } internal set { _modulation = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Timeslot = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            this.Mode = (TvpBaseBlockTypeMode)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            this.Modulation = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            cursor.Move(1);
        }
    }
}
