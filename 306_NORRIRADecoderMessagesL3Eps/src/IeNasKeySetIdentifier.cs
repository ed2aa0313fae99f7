using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    // Information Element: NAS key set identifier
    public class IeNasKeySetIdentifier
    {
        private byte tsc;
        private byte nasKeySetIdentifier;

        public byte Tsc
        {
            get { return tsc; }
            internal set { tsc = value; }
        }

        public byte NasKeySetIdentifier
        {
            get { return nasKeySetIdentifier; }
            internal set { nasKeySetIdentifier = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Tsc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            NasKeySetIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

        }

    }
}
