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
    /// Nokia Coding Scheme, version 2
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaCodingScheme_v2
    {
        
        private byte fc;
        
        public IeNokiaCodingScheme_v2()
        {
        }
        
        /// <summary>
        /// Nokia Coding Scheme, version 2
        /// </summary>
        public byte CS
        {
            get
            {
                return this.fc;
            }
            internal set
            {
                this.fc = value;
            }
        }
        
        /// <summary>
        /// Deserializes a byte sequence into this message
        /// </summary>
        /// <param name="frame">The frame to read the message from</param>
        /// <param name="cursor">Marks the reader position in the frame.</param>
        /// <param name="context">Context parameters</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
