/*
 * Decodes a list of DataBitAssistance elements: a count field comes first, then each element
 * decodes itself from the same frame and cursor in turn. The decoded elements are kept in a
 * read-only collection. The stored size is the count read plus one, so the list holds at least one
 * element after Decode.
 */
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 sequence-of type
    ///
    /// DataBitAssistanceSgnList ::= SEQUENCE  OF DataBitAssistance
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDataBitAssistanceSgnList
    {
        /// <summary>
        /// Sequence element _sequence_1_size (Size)
        /// </summary>
        public byte _sequence_1_size
        {
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element _sequence_1
        /// </summary>
        /// <summary>
        /// field _sequence_1
        /// 
        /// :  (None)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDataBitAssistance> m__sequence_1;

        public System.Collections.ObjectModel.ReadOnlyCollection<IeDataBitAssistance> _sequence_1 
        {
            get
            {
                // Until Decode assigns a list, the getter creates and keeps an empty read-only
                // collection, so callers never receive null.
                if(m__sequence_1 == null) {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDataBitAssistance>(new List<IeDataBitAssistance>());
                }
                return m__sequence_1;
            }
    
            internal set
            {
                m__sequence_1 = value;
            }
        }
         
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Sequence element _sequence_1 (Size)
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                // The capacity is capped at 8. Example: a 3-bit count of 5 gives a
                // _sequence_1_size of 6 and six elements. The largest count, 7, gives 8, which
                // equals the cap, so the loop limit and the size agree.
                int __sizeVariable__0 = (((ulong)(_sequence_1_size) > 8) ? 8 : _sequence_1_size);
                List<IeDataBitAssistance> __insertFunctionVariable__0 = new List<IeDataBitAssistance>(__sizeVariable__0);
                for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
                {
                    IeDataBitAssistance __tmpElement__0 = new IeDataBitAssistance();
                    // Each element consumes its own bits through the shared cursor, so elements
                    // must be decoded in order, and the next one starts where this one ended.
                    __tmpElement__0.Decode(frame, cursor, context);
                    __insertFunctionVariable__0.Add(__tmpElement__0);
                }

                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDataBitAssistance>(__insertFunctionVariable__0);
            }

        }
    }
}
