using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeN_304
    {
        public byte N_304 { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            N_304 = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        }
    }
}
