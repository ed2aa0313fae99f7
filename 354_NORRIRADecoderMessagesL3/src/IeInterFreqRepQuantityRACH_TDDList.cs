/*
 * Decodes a list of one or two InterFreqRepQuantityRACH_TDD values, each stored in a single bit,
 * preceded by a 1-bit count field. The values are gathered in frame order and exposed as a
 * read-only collection, which is empty until Decode runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE InterFreqRepQuantityRACH_TDDList
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqRepQuantityRACH_TDDList
    {
        private ReadOnlyCollection<InterFreqRepQuantityRACH_TDD> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<InterFreqRepQuantityRACH_TDD> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<InterFreqRepQuantityRACH_TDD>( new List<InterFreqRepQuantityRACH_TDD>()); } return m__sequence_1;} internal set{ m__sequence_1 = value;}}
        /// <summary>
        /// Decodes a IeInterFreqRepQuantityRACH_TDDList
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is stored minus one: raw 0 means one element and raw 1 means two, matching
            // the cap of 2 used below.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            int ___sequence_1_count_ = (2 <= _sequence_1_size) ? 2 : _sequence_1_size;
            List<InterFreqRepQuantityRACH_TDD> vars_sequence_1 = new List<InterFreqRepQuantityRACH_TDD>(___sequence_1_count_);
            for (int _loopCount = 0; (_loopCount < 2) && (_loopCount < _sequence_1_size); _loopCount += 1)
            {
                // Each element is a 1-bit value cast straight to the enum, so only underlying
                // values 0 and 1 can appear, and the cast does no range check.
                var vartmp_sequence_1 = (InterFreqRepQuantityRACH_TDD)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                vars_sequence_1.Add(vartmp_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<InterFreqRepQuantityRACH_TDD>(vars_sequence_1);
        }
    }
}
