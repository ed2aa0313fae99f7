/*
 * Decodes a list of RF_CapabBandFDDComp values, each 2 bits wide, behind a 6-bit count, and
 * exposes them as a read-only collection that is empty until Decode runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE RF_CapabBandListFDDComp_ext2
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_CapabBandListFDDComp_ext2
    {
        private ReadOnlyCollection<RF_CapabBandFDDComp> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<RF_CapabBandFDDComp> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<RF_CapabBandFDDComp>( new List<RF_CapabBandFDDComp>()); } return m__sequence_1;} internal set{ m__sequence_1 = value;}}
        /// <summary>
        /// Decodes a IeRF_CapabBandListFDDComp_ext2
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 6-bit count plus one ranges from 1 to 64, which equals the loop cap, so every
            // announced value is read; for example, raw 2 means three 2-bit values, six bits in
            // all.
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            int ___sequence_1_count_ = (64 <= _sequence_1_size) ? 64 : _sequence_1_size;
            List<RF_CapabBandFDDComp> vars_sequence_1 = new List<RF_CapabBandFDDComp>(___sequence_1_count_);
            for (int _loopCount = 0; (_loopCount < 64) && (_loopCount < _sequence_1_size); _loopCount += 1)
            {
                // Each 2-bit value is cast straight to the enum, so only underlying values 0 to 3
                // can appear, with no range check.
                var vartmp_sequence_1 = (RF_CapabBandFDDComp)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                vars_sequence_1.Add(vartmp_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<RF_CapabBandFDDComp>(vars_sequence_1);
        }
    }
}
