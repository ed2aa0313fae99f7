using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Information Element: GUTI type
    public class IeGutiType
    {
        private byte gutiTypeValue;

        public byte GutiTypeValue
        {
            get { return gutiTypeValue; }
            internal set { gutiTypeValue = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(3);
            GutiTypeValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

    }
}
