/*
 * Decodes a list of 1 to 64 satellite integrity entries whose length comes from a 6-bit count.
 * Each entry has a one-flag presence bitmap and a 6-bit satellite ID. When flag 0 is set, the
 * entry also has a nested 8-bit signal field, stored bit by bit as eight bytes of 0 or 1. Entries,
 * and the bits inside them, are read strictly in order from the shared cursor. The results are
 * exposed as read-only collections that are empty rather than null before decoding.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// 0..63 IEs begin here.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_RealTimeIntegrity
    {
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// The getter builds and caches an empty collection on first use, so callers reading before
        /// Decode get zero elements instead of null.
        /// </summary>
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                }
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is sent minus one: raw 0 means one entry and raw 63 means sixty-four, so
            // an empty list cannot be expressed.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            List<_sequence_1Element> sequence_1Element = new List<_sequence_1Element>(_sequence_1_size > 64 ? 64 : _sequence_1_size);
            // The cap of 64 equals the largest size a 6-bit count plus one can give.
            for (int i_sequence_1Element = 0; i_sequence_1Element < 64 && i_sequence_1Element < _sequence_1_size; i_sequence_1Element++)
            {
                _sequence_1Element _sequence_1Element = new _sequence_1Element();
                _sequence_1Element.Decode(frame, cursor, context);
                sequence_1Element.Add(_sequence_1Element);
            }
            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(sequence_1Element);
        }
        
        /// <summary>
        /// Sequence: ie-tag=""
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            /// <summary>
            /// A single flag, tested at index 0, that tells whether the signal field follows the
            /// satellite ID.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public byte bad_ganss_satId { get; internal set; }
            /// <summary>
            /// Null when flag 0 is off.
            /// </summary>
            public Tagbad_ganss_signalId Optionalbad_ganss_signalId { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                lBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
                // Six bits, so the ID ranges from 0 to 63.
                bad_ganss_satId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    Tagbad_ganss_signalId Tagbad_ganss_signalId = new Tagbad_ganss_signalId();
                    Tagbad_ganss_signalId.Decode(frame, cursor, context);
                    Optionalbad_ganss_signalId = Tagbad_ganss_signalId;
                }
            }
            
            /// <summary>
            /// Sequence: ie-tag=""
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagbad_ganss_signalId
            {
                private ReadOnlyCollection<byte> m__BitStringArray_bad_ganss_signalId;
                public ReadOnlyCollection<byte> _BitStringArray_bad_ganss_signalId
                {
                    get
                    {
                        if (this.m__BitStringArray_bad_ganss_signalId == null)
                        {
                            this.m__BitStringArray_bad_ganss_signalId = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return this.m__BitStringArray_bad_ganss_signalId;
                    }
                    internal set { this.m__BitStringArray_bad_ganss_signalId = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Every present signal field yields exactly eight entries, one per bit, with
                    // the first bit read stored at index 0; for example, wire bits 10000001 give
                    // entries 1,0,0,0,0,0,0,1.
                    List<byte> Tagbad_ganss_signalId = new List<byte>(8);
                    for (int i_Tagbad_ganss_signalId = 0; i_Tagbad_ganss_signalId < 8; i_Tagbad_ganss_signalId++)
                    {
                        Tagbad_ganss_signalId.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    _BitStringArray_bad_ganss_signalId = new ReadOnlyCollection<byte>(Tagbad_ganss_signalId);
                }
            }
        }
    }
}
