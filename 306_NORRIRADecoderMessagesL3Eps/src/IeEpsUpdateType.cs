using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Information Element: EPS update type
    public class IeEpsUpdateType
    {
        private byte activeFlag;
        private byte value;

        public byte ActiveFlag
        {
            get { return activeFlag; }
            internal set { activeFlag = value; }
        }

        public byte Value
        {
            get { return value; }
            internal set { this.value = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ActiveFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }

    }
}
