using System;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Datang
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_Srxlev
    {
        private sbyte _Srxlev;

        public sbyte Srxlev
        {
            get { return _Srxlev; }
            internal set { _Srxlev = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Srxlev = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }

    }
}
