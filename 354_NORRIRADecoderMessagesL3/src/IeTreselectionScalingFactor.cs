using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class  IeTreselectionScalingFactor 
    {
        public Byte TreselectionScalingFactor { get; internal set; }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TreselectionScalingFactor = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 4);
        }
    }
}
