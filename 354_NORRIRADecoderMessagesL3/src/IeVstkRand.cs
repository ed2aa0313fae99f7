using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeVstkRand
    {

		#region Properties

        public ulong vstkRand
        { 
            get; 
            internal set; 
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            vstkRand = (ulong) DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 36);
        }
    }
}
