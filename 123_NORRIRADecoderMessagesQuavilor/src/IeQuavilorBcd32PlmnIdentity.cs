using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQuavilorBcd32PlmnIdentity
    {
        /// <summary>
        /// Holds the current value of RawPlmn, UnsignedC, value: $(size).frame.up.network
        /// </summary>
        private uint rawPlmn;
        /// <summary>
        /// UnsignedC, value: $(size).frame.up.network - instance idx: (0 - 16777215), UnsignedC
        /// </summary>
        public uint RawPlmn
        {
            get { return this.rawPlmn; }
            internal set
            {
                this.rawPlmn = value;

            }
        }

        /// <summary>
        /// Holds the current value of DummyGalsaren, unsigned char, Rest
        /// </summary>
        private byte dummyGalsaren;
        /// <summary>
        /// unsigned char, Rest
        /// </summary>
        public byte DummyGalsaren
        {
            get { return this.dummyGalsaren; }
            internal set
            {
                this.dummyGalsaren = value;

            }
        }

        /// <summary>
        /// Holds the current value of DummyMnc, unsigned char, Rest
        /// </summary>
        private byte dummyMnc;
        /// <summary>
        /// unsigned char, Rest
        /// </summary>
        public byte DummyMnc
        {
            get { return this.dummyMnc; }
            internal set
            {
                this.dummyMnc = value;

            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RawPlmn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DummyGalsaren = 0;
            DummyMnc = 0;
        }

        public ushort Galsaren
        {
            get
            {
                return GetGalsaren((int)RawPlmn);
            }
        }

        public ushort Mnc
        {
            get
            {
                return GetMnc((int)RawPlmn);
            }
        }

        private static ushort GetGalsaren(int rawPlmn)
        {
            return BcdHelper.BcdToDecimal(
                (rawPlmn & 0xFFF000) >> 12);
        }
        private static ushort GetMnc(int rawPlmn)
        {
            return BcdHelper.BcdToDecimal(
                rawPlmn & 0xFFF);
        }
    }
}
