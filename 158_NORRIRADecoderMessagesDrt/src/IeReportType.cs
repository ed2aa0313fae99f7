#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Drt
{
    
    
    /// <summary>
    /// Holds a single REPORT value read as four little-endian bytes. For example, bytes 01 00 00 00
    /// give 1, and bytes 78 56 34 12 give 0x12345678.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeReportType
    {
        
        private uint report;
        
        /// <summary>
        /// Gets REPORT.
        /// </summary>
        public uint REPORT
        {
            get
            {
                return this.report;
            }
            internal set
            {
                this.report = value;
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
            // The context argument is not used here; only the frame data and the shared cursor are
            // read.
            REPORT = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
#pragma warning restore 1591
