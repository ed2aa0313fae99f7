using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    // Information Element: CSFB response
    public class IeCsfbResponse
    {
        private L3EpsMmCsfbResponseValue csfbResponseValue;

        public L3EpsMmCsfbResponseValue CsfbResponseValue
        {
            get { return csfbResponseValue; }
            internal set { csfbResponseValue = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(1); // Skip 1 spare bit
            CsfbResponseValue = (L3EpsMmCsfbResponseValue)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }

    }
}
