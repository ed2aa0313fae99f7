using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTreselectionScalingFactor2
    {
        public byte TreselectionScalingFactor2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TreselectionScalingFactor2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
        }
    }
}
