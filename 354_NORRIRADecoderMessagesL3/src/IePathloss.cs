/*
 * Decodes a pathloss value as a 7-bit unsigned field offset by 46, so raw 0 gives 46 and raw 127
 * gives 173, which still fits in a byte.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IePathloss {
        /// <summary>
        /// Holds the value with the offset already applied, not the raw bits.
        /// </summary>
        public byte Pathloss {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @Pathloss = (byte)(((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) + 46);
            this.Pathloss = @Pathloss;
        }
    }
}
