using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsPowerControlParameters
    {
        public byte Alpha { get; internal set; }
        public byte T_Avg_W { get; internal set; }
        public byte T_Avg_T { get; internal set; }
        public byte PcMeasChan { get; internal set; }
        public byte N_Avg_I { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

        {
            Alpha = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            T_Avg_W = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            T_Avg_T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            PcMeasChan = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            N_Avg_I = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
