#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Nokia
{    
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    
    
    /// <summary>
    /// Nokia Coding Scheme, version 1
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaCodingScheme_v1
    {
        
        private byte fd;
        
        /// <summary>
        /// Nokia Coding Scheme, version 1
        /// </summary>
        public byte CS
        {
            get
            {
                return this.fd;
            }
            internal set
            {
                this.fd = value;
            }
        }
        
        public IeNokiaCodingScheme_v1()
        {
        }
        
        /// <summary>
        /// Deserializes a byte sequence into this message
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
