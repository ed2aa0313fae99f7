using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Information Element: Additional update type	
    public class IeAdditionalUpdateType
    {
        private AdditionalUpdateTypeValue value;

        public AdditionalUpdateTypeValue Value
        {
            get { return value; }
            internal set { this.value = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(3); //Skip 3 bits
            Value = (AdditionalUpdateTypeValue)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

    }
}
