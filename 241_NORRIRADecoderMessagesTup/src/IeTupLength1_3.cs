using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// <CSREF Name="_Toc401592428" />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupLength1_3
    {
        private ushort length;

        public ushort Length
        {
            get { return this.length; }
            internal set { this.length = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Length == 255)
            {
                this.Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
