/*
 * Decodes one 6-bit field into N_AP_RetransMax and adds one to the raw value, so the stored result
 * runs from 1 to 64: raw 0 becomes 1 and raw 63 becomes 64.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE N_AP_RetransMax
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeN_AP_RetransMax
    {
        public byte N_AP_RetransMax { get; internal set; }
        /// <summary>
        /// Decodes a IeN_AP_RetransMax
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.N_AP_RetransMax = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
        }
    }
}
