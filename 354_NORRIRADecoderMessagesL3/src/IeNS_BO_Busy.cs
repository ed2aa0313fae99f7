/*
 * Decodes a single 6-bit field into NS_BO_Busy with no offset applied, so the stored value lies
 * between 0 and 63.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE NS_BO_Busy
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNS_BO_Busy
    {
        public byte NS_BO_Busy { get; internal set; }
        /// <summary>
        /// Decodes a IeNS_BO_Busy
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NS_BO_Busy = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
        }
    }
}
