namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePILOT_GATING_RATE
    {
        public byte PILOT_GATING_RATE { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PILOT_GATING_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
