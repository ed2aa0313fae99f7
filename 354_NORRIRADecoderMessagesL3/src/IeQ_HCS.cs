using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 scalar type
    ///
    /// Q-HCS ::= INTEGER (0..98)
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HCS
    {
        /// <summary>
        /// INTEGER (0..98)
        /// 
        ///  (0..98)
        /// </summary>
        public byte Q_HCS
        {
            get; internal set;
        }
        
        /// <summary>
        /// Decodes a Q_HCS from a DataFrame.
        /// </summary>
        /// <param name="frame">The frame with encoded data</param>
        /// <param name="cursor">The position in the frame</param>
        /// <param name="context">The decoding context (used to read already decoded data).
        /// Unused here.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)////scalar
        {
            // Seven bits is the smallest width that reaches 98, since six bits stop at 63. The
            // value is stored as read, with no offset.
            Q_HCS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            
        }
    }
}
