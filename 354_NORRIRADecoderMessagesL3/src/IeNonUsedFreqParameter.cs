using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 sequence type
    ///
    /// NonUsedFreqParameter ::= SEQUENCE 
    ///  nonUsedFreqThreshold          Threshold,
    ///  nonUsedFreqW                  W
    /// }
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNonUsedFreqParameter
    {        
        /// <summary>
        /// Sequence element nonUsedFreqThreshold
        /// </summary>
        public IeThreshold nonUsedFreqThreshold
        {
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element nonUsedFreqW
        /// </summary>
        public IeW nonUsedFreqW
        {
            get; internal set;
        }
        
        /// <summary>
        /// Decodes the threshold, then W, from the same cursor. This is the order in the frame and
        /// must not be swapped. Each property is set only after its child finishes decoding, so a
        /// failure in a child leaves that property unset.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Sequence element nonUsedFreqThreshold
            {
                IeThreshold __tmpElement__0 = new IeThreshold();
                __tmpElement__0.Decode(frame, cursor, context);
                nonUsedFreqThreshold = __tmpElement__0;
            }

            // Sequence element nonUsedFreqW
            {
                IeW __tmpElement__1 = new IeW();
                __tmpElement__1.Decode(frame, cursor, context);
                nonUsedFreqW = __tmpElement__1;
            }

        }
    }
}
