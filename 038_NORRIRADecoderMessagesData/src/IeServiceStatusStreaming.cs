using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeServiceStatusStreaming
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeServiceStatusStreaming
    {
        /// <summary>
        /// Gets or sets ServiceStatusStreaming
        /// </summary>

        private Byte _ServiceStatusStreaming;
        public Byte ServiceStatusStreaming
        {
            get
            {
                return this._ServiceStatusStreaming;
            }
            internal set
            {
                this._ServiceStatusStreaming = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.ServiceStatusStreaming = frame.Data.ToByteBigEndian(cursor);
            
            if ((this.ServiceStatusStreaming < 1))
            {
                context.AddRangeFaultWarning("ServiceStatusStreaming", this.ServiceStatusStreaming, "1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            else if ((this.ServiceStatusStreaming > 6))
            {
                context.AddRangeFaultWarning("ServiceStatusStreaming", this.ServiceStatusStreaming, "6", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            return;
        }
    }
}
