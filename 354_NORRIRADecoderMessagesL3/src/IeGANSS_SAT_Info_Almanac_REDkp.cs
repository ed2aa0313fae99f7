/*
 * Decodes one reduced satellite almanac record: a 6-bit svID followed by six bit strings, read in
 * declaration order from the shared cursor and totalling 31 bits. Each bit string is stored as a
 * read-only collection of bytes, with one 0-or-1 entry per bit and the first bit read at index 0.
 * Collection getters return a cached empty collection until Decode assigns them, so they never
 * return null. Each read advances the cursor, so the order of reads fixes which bits land in which
 * field.
 */
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 sequence type
    ///
    /// GANSS-SAT-Info-Almanac-REDkp ::= SEQUENCE 
    ///  svID               INTEGER (0..63),
    ///  redAlmDeltaA       BIT STRING  (SIZE(8)),
    ///  redAlmOmega0       BIT STRING  (SIZE(7)),
    ///  redAlmPhi0         BIT STRING  (SIZE(7)),
    ///  redAlmL1Health     BIT STRING  (SIZE(1)),
    ///  redAlmL2Health     BIT STRING  (SIZE(1)),
    ///  redAlmL5Health     BIT STRING  (SIZE(1))
    /// }
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSS_SAT_Info_Almanac_REDkp
    {
        /// <summary>
        /// INTEGER (0..63)
        /// 
        ///  (0..63)
        /// </summary>
        public byte svID
        {
            // Holds the value of bits 0 to 5 of the record, from 0 to 63, and is 0 before Decode
            // runs.
            get; internal set;
        }
        
        /// <summary>
        /// field _BitStringArray_redAlmDeltaA
        /// 
        /// :  (8)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_redAlmDeltaA;

        /// <summary>
        /// After Decode this holds 8 entries for bits 6 to 13 of the record, counted from the
        /// cursor position at the start of Decode.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_redAlmDeltaA 
        {
            get
            {
                // The empty collection is built on first read and cached, so callers can iterate
                // before Decode without a null check.
                if(m__BitStringArray_redAlmDeltaA == null) {
                    m__BitStringArray_redAlmDeltaA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_redAlmDeltaA;
            }
    
            // Because the setter is internal, only code in this assembly such as Decode can
            // replace the collection.
            internal set
            {
                m__BitStringArray_redAlmDeltaA = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_redAlmOmega0
        /// 
        /// :  (7)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_redAlmOmega0;

        /// <summary>
        /// After Decode this holds 7 entries for bits 14 to 20 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_redAlmOmega0 
        {
            get
            {
                if(m__BitStringArray_redAlmOmega0 == null) {
                    m__BitStringArray_redAlmOmega0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_redAlmOmega0;
            }
    
            internal set
            {
                m__BitStringArray_redAlmOmega0 = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_redAlmPhi0
        /// 
        /// :  (7)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_redAlmPhi0;

        /// <summary>
        /// After Decode this holds 7 entries for bits 21 to 27 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_redAlmPhi0 
        {
            get
            {
                if(m__BitStringArray_redAlmPhi0 == null) {
                    m__BitStringArray_redAlmPhi0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_redAlmPhi0;
            }
    
            internal set
            {
                m__BitStringArray_redAlmPhi0 = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_redAlmL1Health
        /// 
        /// :  (1)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_redAlmL1Health;

        /// <summary>
        /// After Decode this holds a single entry, 0 or 1, for bit 28 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_redAlmL1Health 
        {
            get
            {
                if(m__BitStringArray_redAlmL1Health == null) {
                    m__BitStringArray_redAlmL1Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_redAlmL1Health;
            }
    
            internal set
            {
                m__BitStringArray_redAlmL1Health = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_redAlmL2Health
        /// 
        /// :  (1)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_redAlmL2Health;

        /// <summary>
        /// After Decode this holds a single entry, 0 or 1, for bit 29 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_redAlmL2Health 
        {
            get
            {
                if(m__BitStringArray_redAlmL2Health == null) {
                    m__BitStringArray_redAlmL2Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_redAlmL2Health;
            }
    
            internal set
            {
                m__BitStringArray_redAlmL2Health = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_redAlmL5Health
        /// 
        /// :  (1)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_redAlmL5Health;

        /// <summary>
        /// After Decode this holds a single entry for bit 30, the last bit of the 31-bit record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_redAlmL5Health 
        {
            get
            {
                if(m__BitStringArray_redAlmL5Health == null) {
                    m__BitStringArray_redAlmL5Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_redAlmL5Health;
            }
    
            internal set
            {
                m__BitStringArray_redAlmL5Health = value;
            }
        }
         
        /// <summary>
        /// Reads svID, then the six bit strings in declaration order. Reordering the blocks would
        /// shift every later field onto the wrong bits. If a read throws partway, the fields not
        /// yet reached keep their earlier values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 6 is the bit width, so the result is 0 to 63 and fits in a byte.
            svID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            {
                List<byte> __insertFunctionVariable__0 = new List<byte>(8);
                // This loop runs 8 times, one bit per iteration; afterwards the cursor stands 14
                // bits past its start.
                for (int i = 0; i < 8; i++)
                {
                    // Each one-bit read cast to byte is 0 or 1, and entries are added in read
                    // order.
                    __insertFunctionVariable__0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_redAlmDeltaA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__0);
            }

            {
                List<byte> __insertFunctionVariable__1 = new List<byte>(7);
                // This loop runs 7 times; the next block repeats the same count for bits 21 to 27.
                for (int i = 0; i < 7; i++)
                {
                    __insertFunctionVariable__1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_redAlmOmega0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__1);
            }

            {
                List<byte> __insertFunctionVariable__2 = new List<byte>(7);
                for (int i = 0; i < 7; i++)
                {
                    __insertFunctionVariable__2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_redAlmPhi0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__2);
            }

            {
                // A health flag is still stored as a one-entry list, so it matches the shape of
                // the longer bit strings.
                List<byte> __insertFunctionVariable__3 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __insertFunctionVariable__3.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_redAlmL1Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__3);
            }

            {
                List<byte> __insertFunctionVariable__4 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __insertFunctionVariable__4.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_redAlmL2Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__4);
            }

            {
                List<byte> __insertFunctionVariable__5 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __insertFunctionVariable__5.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                // This is the last field; after it the cursor stands 31 bits past its start, where
                // the next element begins.
                _BitStringArray_redAlmL5Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__5);
            }

        }
    }
}
