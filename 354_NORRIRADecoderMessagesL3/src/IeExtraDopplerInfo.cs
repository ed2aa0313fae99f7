using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExtraDopplerInfo
    {
        public sbyte doppler1stOrder { get; internal set; }

        public DopplerUncertainty dopplerUncertainty { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.doppler1stOrder = (sbyte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 42);
            this.dopplerUncertainty = (DopplerUncertainty)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
