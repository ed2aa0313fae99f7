/*
 * Decodes a two-level nested list: an outer list of 1 to 32 elements, each carrying an optional
 * inner list of PLMN identity entries. Every level reads its own count field, stored minus one,
 * and then reads its elements in order from the shared cursor. Decoding is therefore depth-first:
 * each outer element, including its inner list, is fully consumed before the next one starts. The
 * presence of each inner list is signalled by a one-flag bitmap at the head of its outer element;
 * when the flag is absent, that element's OptionalmultiplePLMN_list stays null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE MultiplePLMNsOfIntraFreqCellsList
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMultiplePLMNsOfIntraFreqCellsList
    {
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<_sequence_1Element> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>( new List<_sequence_1Element>()); } return m__sequence_1;} internal set{ m__sequence_1 = value;}}
        /// <summary>
        /// Decodes a IeMultiplePLMNsOfIntraFreqCellsList
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 5-bit count plus one ranges from 1 to 32, so the cap of 32 below never cuts the
            // list short.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int ___sequence_1_count_ = (32 <= _sequence_1_size) ? 32 : _sequence_1_size;
            List<_sequence_1Element> vars_sequence_1 = new List<_sequence_1Element>(___sequence_1_count_);
            // Each element decodes itself and advances the cursor by however many bits its
            // optional part uses, so elements can differ in size.
            for (int _loopCount = 0; (_loopCount < 32) && (_loopCount < _sequence_1_size); _loopCount += 1)
            {
                _sequence_1Element vartmp_sequence_1 = new _sequence_1Element();
                vartmp_sequence_1.Decode(frame, cursor, context);
                vars_sequence_1.Add(vartmp_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(vars_sequence_1);
        }
        /// <summary>
        /// Class _sequence_1Element
        /// </summary>
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            /// <summary>
            /// Presence flags for this element's single optional field; they are decoded first in
            /// Decode.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public TagmultiplePLMN_list OptionalmultiplePLMN_list { get; internal set; }
            /// <summary>
            /// Decodes a _sequence_1Element
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    var vartmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    vartmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlags = vartmp_BitmapOfOptionalFlags;
                }
                // The inner list is read only when flag 0 is set; otherwise nothing more is read
                // for this element.
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    var vartmp_Optionalmulti = new TagmultiplePLMN_list();
                    vartmp_Optionalmulti.Decode(frame, cursor, context);
                    this.OptionalmultiplePLMN_list = vartmp_Optionalmulti;
                }
            }
            /// <summary>
            /// Class TagmultiplePLMN_list
            /// </summary>
            [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagmultiplePLMN_list
            {
                private ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6> m__sequence_2;
                public byte _sequence_2_size { get; internal set; }
                public ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6> _sequence_2 { get { if (m__sequence_2 == null) { m__sequence_2 = new ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6>( new List<IePLMN_IdentityWithOptionalGALSAREN_r6>()); } return m__sequence_2;} internal set{ m__sequence_2 = value;}}
                /// <summary>
                /// Decodes a TagmultiplePLMN_list
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // The 3-bit count plus one ranges from 1 to 8, but at most 6 entries are read.
                    // A raw 6 or 7 stores a size of 7 or 8 while the collection still holds 6, so
                    // _sequence_2.Count and _sequence_2_size can differ.
                    _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                    int ___sequence_2_count_ = (6 <= _sequence_2_size) ? 6 : _sequence_2_size;
                    List<IePLMN_IdentityWithOptionalGALSAREN_r6> vars_sequence_2 = new List<IePLMN_IdentityWithOptionalGALSAREN_r6>(___sequence_2_count_);
                    for (int _loopCount = 0; (_loopCount < 6) && (_loopCount < _sequence_2_size); _loopCount += 1)
                    {
                        IePLMN_IdentityWithOptionalGALSAREN_r6 vartmp_sequence_2 = new IePLMN_IdentityWithOptionalGALSAREN_r6();
                        vartmp_sequence_2.Decode(frame, cursor, context);
                        vars_sequence_2.Add(vartmp_sequence_2);
                    }
                    this._sequence_2 = new ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6>(vars_sequence_2);
                }
            }
        }
    }
}
