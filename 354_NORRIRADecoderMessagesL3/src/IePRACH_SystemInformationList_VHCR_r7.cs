/*
 * Decodes a list of 1 to 16 IePRACH_SystemInformation_VHCR_r7 entries. A 4-bit count is read
 * first, then each entry is decoded in turn from the shared cursor and collected into a read-only
 * collection, which stays empty until Decode runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE PRACH_SystemInformationList_VHCR_r7
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_SystemInformationList_VHCR_r7
    {
        private ReadOnlyCollection<IePRACH_SystemInformation_VHCR_r7> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IePRACH_SystemInformation_VHCR_r7> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation_VHCR_r7>( new List<IePRACH_SystemInformation_VHCR_r7>()); } return m__sequence_1;} internal set{ m__sequence_1 = value;}}
        /// <summary>
        /// Decodes a IePRACH_SystemInformationList_VHCR_r7
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Count minus one is stored in 4 bits, so raw 3 yields a size of 4; the largest size,
            // 16, equals the loop cap, so nothing is skipped.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int ___sequence_1_count_ = (16 <= _sequence_1_size) ? 16 : _sequence_1_size;
            List<IePRACH_SystemInformation_VHCR_r7> vars_sequence_1 = new List<IePRACH_SystemInformation_VHCR_r7>(___sequence_1_count_);
            for (int _loopCount = 0; (_loopCount < 16) && (_loopCount < _sequence_1_size); _loopCount += 1)
            {
                // Each entry consumes its own variable number of bits, so the entries must be
                // decoded strictly in sequence.
                IePRACH_SystemInformation_VHCR_r7 vartmp_sequence_1 = new IePRACH_SystemInformation_VHCR_r7();
                vartmp_sequence_1.Decode(frame, cursor, context);
                vars_sequence_1.Add(vartmp_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation_VHCR_r7>(vars_sequence_1);
        }
    }
}
