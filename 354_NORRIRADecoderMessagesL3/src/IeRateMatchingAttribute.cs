using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 scalar type
    ///
    /// RateMatchingAttribute ::= INTEGER (1..256)
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRateMatchingAttribute
    {
        /// <summary>
        /// INTEGER (1..256)
        /// 
        ///  (1..256)
        /// </summary>
        public ushort RateMatchingAttribute
        {
            get; internal set;
        }
        
        /// <summary>
        /// Decodes a RateMatchingAttribute from a DataFrame.
        /// </summary>
        /// <param name="frame">The frame with encoded data</param>
        /// <param name="cursor">The position in the frame</param>
        /// <param name="context">The decoding context (used to read already decoded data).
        /// Unused here.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)////scalar
        {
            // The byte holds the value minus one, so raw 0 gives 1 and raw 255 gives 256. The
            // property is a ushort because 256 does not fit a byte. The addition happens in int,
            // so it does not wrap.
            RateMatchingAttribute = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
            
        }
    }
}
