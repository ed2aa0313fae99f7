#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Drt
{
    
    
    /// <summary>
    /// This file describes BITMAP8_IE
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBitmap8Type
    {
        
        private byte bitmap8;
        
        /// <summary>
        /// Gets Bitmap8.
        /// </summary>
        public byte Bitmap8
        {
            get
            {
                return this.bitmap8;
            }
            internal set
            {
                this.bitmap8 = value;
            }
        }
        
        /// <summary>
        /// Decodes from a byte array given inside the frame.
        /// </summary>
        /// <param name="frame">the frame that holds the byte array.</param>
        /// <param name="cursor">current cursor/offset in the byte array.</param>
        /// <param name="context">provides context of decoding, i.e. dependency between fields.</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The whole byte is kept as read, and callers test single bits with masks; for
            // example, 0x05 & 0x04 is nonzero. A single byte has no byte order, so the big-endian
            // read has no effect here.
            Bitmap8 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
#pragma warning restore 1591
