using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 scalar type
    ///
    /// ActivationTime ::= INTEGER (0..255)
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeActivationTime
    {
        /// <summary>
        /// INTEGER (0..255)
        /// 
        ///  (0..255)
        /// </summary>
        public byte ActivationTime
        {
            get; internal set;
        }
        
        /// <summary>
        /// Decodes a ActivationTime from a DataFrame.
        /// </summary>
        /// <param name="frame">The frame with encoded data</param>
        /// <param name="cursor">The position in the frame</param>
        /// <param name="context">The decoding context (used to read already decoded data).
        /// Unused here.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)////scalar
        {
            // Reads one whole byte. The range 0..255 uses all eight bits, so the value needs no
            // offset and no range check. The context is not consulted.
            ActivationTime = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
        }
    }
}
