/*
 * Decodes one complex sample as two signed bytes read in turn from the frame at the cursor: the
 * real part, then the imaginary part.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System;
    using System.CodeDom.Compiler;

    [
    Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)")    ]
    public class IeChannelInformationSample
    {
        private SByte m_real;
        private SByte m_imag;

        public SByte real
        {
            get { return m_real; }
            internal set { m_real = value; }
        }

        public SByte imag
        {
            get { return m_imag; }
            internal set { m_imag = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Each part is a single signed byte (-128 to 127), so big-endian order needs no byte
            // swap; the read moves the cursor 8 bits, so imag is taken from the next byte.
            this.real = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.imag = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
