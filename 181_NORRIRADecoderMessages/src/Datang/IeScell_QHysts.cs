using System;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Datang
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_QHysts
    {
        private byte _QHysts;

        public byte QHysts
        {
            get { return _QHysts; }
            internal set { _QHysts = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            QHysts = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
