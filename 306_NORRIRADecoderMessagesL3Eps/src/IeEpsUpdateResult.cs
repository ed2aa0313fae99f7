using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Information Element: EPS update result
    public class IeEpsUpdateResult
    {
        private byte epsUpdateResultValue;

        public byte EpsUpdateResultValue
        {
            get { return epsUpdateResultValue; }
            internal set { epsUpdateResultValue = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(1); //Skip 1 spare bit
            
            EpsUpdateResultValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }

    }
}
