using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeIntraFreqCellIDOnSecULFreq
    {
        public byte IntraFreqCellIDOnSecULFreq
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IntraFreqCellIDOnSecULFreq = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 5);
        }
    }
}
