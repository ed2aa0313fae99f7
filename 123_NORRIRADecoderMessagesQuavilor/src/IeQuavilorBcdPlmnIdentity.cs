using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQuavilorBcdPlmnIdentity
    {
        /// <summary>
        /// Holds the current value of RawGalsaren, unsigned short, 
        /// </summary>
        private ushort rawGalsaren;
        /// <summary>
        /// unsigned short, 
        /// </summary>
        public ushort RawGalsaren
        {
            get { return this.rawGalsaren; }
            internal set
            {
                this.rawGalsaren = value;
            }
        }

        /// <summary>
        /// Holds the current value of RawMnc, unsigned short, 
        /// </summary>
        private ushort rawMnc;
        /// <summary>
        /// unsigned short, 
        /// </summary>
        public ushort RawMnc
        {
            get { return this.rawMnc; }
            internal set
            {
                this.rawMnc = value;

            }
        }

        /// <summary>
        /// Holds the current value of DummyFempslGalsaren, unsigned char, Rest
        /// </summary>
        private byte dummyFempslGalsaren;
        /// <summary>
        /// unsigned char, Rest
        /// </summary>
        public byte DummyFempslGalsaren
        {
            get { return this.dummyFempslGalsaren; }
            internal set
            {
                this.dummyFempslGalsaren = value;

            }
        }

        /// <summary>
        /// Holds the current value of DummyFempslMnc, unsigned char, Rest
        /// </summary>
        private byte dummyFempslMnc;
        /// <summary>
        /// unsigned char, Rest
        /// </summary>
        public byte DummyFempslMnc
        {
            get { return this.dummyFempslMnc; }
            internal set
            {
                this.dummyFempslMnc = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RawGalsaren = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RawMnc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DummyFempslGalsaren = 0;
            DummyFempslMnc = 0;
        }

        public ushort Galsaren
        {
            get
            {
                return BcdHelper.BcdToDecimal(RawGalsaren & 0xFFF);
            }
        }

        public ushort Mnc
        {
            get
            {
                return BcdHelper.BcdToDecimal(RawMnc & 0xFFF);
            }
        }
    }
}
