// Written: the timeslot map of the NORRIRA C/I log (QualcommNorriraCILogReport.TS); it stood nowhere. Fields TS7..TS0
// as 082's formatter and 352's GsmCarrierToInterferenceComposer read them (1 = timeslot in use), one bit each, laid out
// as the BraneNia part's IeIE_TimeslotMap (TS7 in the high bit). Guess: one byte (the log's own layout is not at hand).
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNORRIRA_TimeslotMap
    {
        public byte TS7 { get; internal set; }

        public byte TS6 { get; internal set; }

        public byte TS5 { get; internal set; }

        public byte TS4 { get; internal set; }

        public byte TS3 { get; internal set; }

        public byte TS2 { get; internal set; }

        public byte TS1 { get; internal set; }

        public byte TS0 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TS7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TS0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
