/*
 * Decodes a single 5-bit field into NS_IP with no offset applied, giving a value from 0 to 31;
 * nothing else is read from the frame.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE NS_IP
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNS_IP
    {
        public byte NS_IP { get; internal set; }
        /// <summary>
        /// Decodes a IeNS_IP
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NS_IP = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
        }
    }
}
