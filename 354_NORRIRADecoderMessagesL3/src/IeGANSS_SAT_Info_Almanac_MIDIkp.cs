/*
 * Decodes one satellite almanac record of the MIDI kind: a 6-bit svID followed by twelve bit
 * strings, read in declaration order and totalling 128 bits from where the cursor starts. Every
 * bit string is read one bit at a time and kept as a read-only collection of bytes, with one
 * 0-or-1 entry per bit and the first bit read at index 0. Values are filled through internal
 * setters by Decode, and until then each collection getter hands out an empty collection. Each
 * read moves the shared cursor, so the fields must be read strictly in this order.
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
    /// GANSS-SAT-Info-Almanac-MIDIkp ::= SEQUENCE 
    ///  svID               INTEGER (0..63),
    ///  midiAlmE           BIT STRING  (SIZE(11)),
    ///  midiAlmDeltaI      BIT STRING  (SIZE(11)),
    ///  midiAlmOmegaDot    BIT STRING  (SIZE(11)),
    ///  midiAlmSqrtA       BIT STRING  (SIZE(17)),
    ///  midiAlmOmega0      BIT STRING  (SIZE(16)),
    ///  midiAlmOmega       BIT STRING  (SIZE(16)),
    ///  midiAlmMo          BIT STRING  (SIZE(16)),
    ///  midiAlmaf0         BIT STRING  (SIZE(11)),
    ///  midiAlmaf1         BIT STRING  (SIZE(10)),
    ///  midiAlmL1Health    BIT STRING  (SIZE(1)),
    ///  midiAlmL2Health    BIT STRING  (SIZE(1)),
    ///  midiAlmL5Health    BIT STRING  (SIZE(1))
    /// }
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSS_SAT_Info_Almanac_MIDIkp
    {
        /// <summary>
        /// INTEGER (0..63)
        /// 
        ///  (0..63)
        /// </summary>
        public byte svID
        {
            // Holds the value of the first 6 bits read by Decode, from 0 to 63, and is 0 before
            // Decode runs.
            get; internal set;
        }
        
        /// <summary>
        /// field _BitStringArray_midiAlmE
        /// 
        /// :  (11)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmE;

        /// <summary>
        /// After Decode this holds 11 entries for bits 6 to 16 of the record, counted from the
        /// cursor position at the start of Decode, just after svID.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmE 
        {
            get
            {
                // The empty collection is created on first read and cached, so repeated reads
                // before Decode return the same instance rather than null.
                if(m__BitStringArray_midiAlmE == null) {
                    m__BitStringArray_midiAlmE = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmE;
            }
    
            // Because the setter is internal, code outside the assembly can only read the
            // collection, and Decode replaces the whole collection rather than editing it.
            internal set
            {
                m__BitStringArray_midiAlmE = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmDeltaI
        /// 
        /// :  (11)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmDeltaI;

        /// <summary>
        /// After Decode this holds 11 entries for bits 17 to 27 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmDeltaI 
        {
            get
            {
                // This is the same lazy empty default as the other bit-string properties, so a
                // Count of 0 shows that Decode has not yet filled this field.
                if(m__BitStringArray_midiAlmDeltaI == null) {
                    m__BitStringArray_midiAlmDeltaI = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmDeltaI;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmDeltaI = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmOmegaDot
        /// 
        /// :  (11)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmOmegaDot;

        /// <summary>
        /// After Decode this holds 11 entries for bits 28 to 38 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmOmegaDot 
        {
            get
            {
                if(m__BitStringArray_midiAlmOmegaDot == null) {
                    m__BitStringArray_midiAlmOmegaDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmOmegaDot;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmOmegaDot = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmSqrtA
        /// 
        /// :  (17)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmSqrtA;

        /// <summary>
        /// After Decode this holds 17 entries for bits 39 to 55, the longest bit string in this
        /// record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmSqrtA 
        {
            get
            {
                if(m__BitStringArray_midiAlmSqrtA == null) {
                    m__BitStringArray_midiAlmSqrtA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmSqrtA;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmSqrtA = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmOmega0
        /// 
        /// :  (16)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmOmega0;

        /// <summary>
        /// After Decode this holds 16 entries for bits 56 to 71 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmOmega0 
        {
            get
            {
                if(m__BitStringArray_midiAlmOmega0 == null) {
                    m__BitStringArray_midiAlmOmega0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmOmega0;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmOmega0 = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmOmega
        /// 
        /// :  (16)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmOmega;

        /// <summary>
        /// After Decode this holds 16 entries for bits 72 to 87 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmOmega 
        {
            get
            {
                if(m__BitStringArray_midiAlmOmega == null) {
                    m__BitStringArray_midiAlmOmega = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmOmega;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmOmega = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmMo
        /// 
        /// :  (16)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmMo;

        /// <summary>
        /// After Decode this holds 16 entries for bits 88 to 103 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmMo 
        {
            get
            {
                if(m__BitStringArray_midiAlmMo == null) {
                    m__BitStringArray_midiAlmMo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmMo;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmMo = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmaf0
        /// 
        /// :  (11)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmaf0;

        /// <summary>
        /// After Decode this holds 11 entries for bits 104 to 114 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmaf0 
        {
            get
            {
                if(m__BitStringArray_midiAlmaf0 == null) {
                    m__BitStringArray_midiAlmaf0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmaf0;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmaf0 = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmaf1
        /// 
        /// :  (10)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmaf1;

        /// <summary>
        /// After Decode this holds 10 entries for bits 115 to 124, the only 10-bit field here.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmaf1 
        {
            get
            {
                if(m__BitStringArray_midiAlmaf1 == null) {
                    m__BitStringArray_midiAlmaf1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmaf1;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmaf1 = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmL1Health
        /// 
        /// :  (1)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmL1Health;

        /// <summary>
        /// After Decode this holds a single entry, 0 or 1, for bit 125 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmL1Health 
        {
            get
            {
                if(m__BitStringArray_midiAlmL1Health == null) {
                    m__BitStringArray_midiAlmL1Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmL1Health;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmL1Health = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmL2Health
        /// 
        /// :  (1)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmL2Health;

        /// <summary>
        /// After Decode this holds a single entry, 0 or 1, for bit 126 of the record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmL2Health 
        {
            get
            {
                if(m__BitStringArray_midiAlmL2Health == null) {
                    m__BitStringArray_midiAlmL2Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmL2Health;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmL2Health = value;
            }
        }
         
        /// <summary>
        /// field _BitStringArray_midiAlmL5Health
        /// 
        /// :  (1)
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_midiAlmL5Health;

        /// <summary>
        /// After Decode this holds a single entry for bit 127, the last bit of the 128-bit record.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_midiAlmL5Health 
        {
            get
            {
                if(m__BitStringArray_midiAlmL5Health == null) {
                    m__BitStringArray_midiAlmL5Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_midiAlmL5Health;
            }
    
            internal set
            {
                m__BitStringArray_midiAlmL5Health = value;
            }
        }
         
        /// <summary>
        /// Reads svID, then each bit string in declaration order. The blocks must stay in the
        /// encoding's order, because swapping two of them would give each field the other's bits
        /// and misalign everything after. If a read throws partway, properties not yet reached keep
        /// their earlier values, which are empty collections on a fresh object.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 6 is the bit width, and the result fits in a byte since it is at most 63.
            svID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            {
                // The capacity is preset to the exact bit count, so the list never has to grow
                // while filling.
                List<byte> __insertFunctionVariable__0 = new List<byte>(11);
                for (int i = 0; i < 11; i++)
                {
                    // Each read takes one bit, so the value cast to byte is 0 or 1; the first bit
                    // read lands at index 0.
                    __insertFunctionVariable__0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                // Wrapping the local list, which is referenced nowhere else, stops callers from
                // changing the decoded bits through the property.
                _BitStringArray_midiAlmE = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__0);
            }

            {
                List<byte> __insertFunctionVariable__1 = new List<byte>(11);
                for (int i = 0; i < 11; i++)
                {
                    __insertFunctionVariable__1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmDeltaI = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__1);
            }

            {
                List<byte> __insertFunctionVariable__2 = new List<byte>(11);
                for (int i = 0; i < 11; i++)
                {
                    __insertFunctionVariable__2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmOmegaDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__2);
            }

            {
                // This loop runs 17 times for the 17-bit field; the cursor then stands 56 bits
                // past its start.
                List<byte> __insertFunctionVariable__3 = new List<byte>(17);
                for (int i = 0; i < 17; i++)
                {
                    __insertFunctionVariable__3.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmSqrtA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__3);
            }

            {
                // This loop and the next two read 16 bits each, covering bits 56 to 103 together.
                List<byte> __insertFunctionVariable__4 = new List<byte>(16);
                for (int i = 0; i < 16; i++)
                {
                    __insertFunctionVariable__4.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmOmega0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__4);
            }

            {
                List<byte> __insertFunctionVariable__5 = new List<byte>(16);
                for (int i = 0; i < 16; i++)
                {
                    __insertFunctionVariable__5.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmOmega = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__5);
            }

            {
                List<byte> __insertFunctionVariable__6 = new List<byte>(16);
                for (int i = 0; i < 16; i++)
                {
                    __insertFunctionVariable__6.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmMo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__6);
            }

            {
                List<byte> __insertFunctionVariable__7 = new List<byte>(11);
                for (int i = 0; i < 11; i++)
                {
                    __insertFunctionVariable__7.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmaf0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__7);
            }

            {
                // This loop runs 10 times; after it the cursor stands 125 bits past its start,
                // with three health bits left.
                List<byte> __insertFunctionVariable__8 = new List<byte>(10);
                for (int i = 0; i < 10; i++)
                {
                    __insertFunctionVariable__8.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmaf1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__8);
            }

            {
                // The single-bit health flags still use a one-entry list, so every bit string has
                // the same collection shape for callers.
                List<byte> __insertFunctionVariable__9 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __insertFunctionVariable__9.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmL1Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__9);
            }

            {
                List<byte> __insertFunctionVariable__10 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __insertFunctionVariable__10.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                _BitStringArray_midiAlmL2Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__10);
            }

            {
                List<byte> __insertFunctionVariable__11 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __insertFunctionVariable__11.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                // This is the last field; after it the cursor stands 128 bits past its position at
                // the start of Decode, where the next element begins.
                _BitStringArray_midiAlmL5Health = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__insertFunctionVariable__11);
            }

        }
    }
}
