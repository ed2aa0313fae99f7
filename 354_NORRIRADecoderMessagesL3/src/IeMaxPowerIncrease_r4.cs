using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMaxPowerIncrease_r4
    {
        public byte MaxPowerIncrease_r4 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MaxPowerIncrease_r4 = (byte) frame.Data.ToUInt32BigEndian(cursor, 2);
        }
    }
}
