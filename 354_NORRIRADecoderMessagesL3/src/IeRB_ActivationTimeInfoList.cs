/*
 * Decodes a list of 1 to 32 IeRB_ActivationTimeInfo entries behind a 5-bit count. The entries are
 * decoded one after another from the shared cursor and returned as a read-only collection, which
 * is empty until Decode runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE RB_ActivationTimeInfoList
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_ActivationTimeInfoList
    {
        private ReadOnlyCollection<IeRB_ActivationTimeInfo> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeRB_ActivationTimeInfo> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeRB_ActivationTimeInfo>( new List<IeRB_ActivationTimeInfo>()); } return m__sequence_1;} internal set{ m__sequence_1 = value;}}
        /// <summary>
        /// Decodes a IeRB_ActivationTimeInfoList
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 5-bit field stores the count minus one: raw 0 gives 1 entry and raw 31 gives 32,
            // the same as the loop cap.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int ___sequence_1_count_ = (32 <= _sequence_1_size) ? 32 : _sequence_1_size;
            List<IeRB_ActivationTimeInfo> vars_sequence_1 = new List<IeRB_ActivationTimeInfo>(___sequence_1_count_);
            for (int _loopCount = 0; (_loopCount < 32) && (_loopCount < _sequence_1_size); _loopCount += 1)
            {
                // Each entry gets a new instance that decodes its own fields and leaves the cursor
                // at the start of the next entry.
                IeRB_ActivationTimeInfo vartmp_sequence_1 = new IeRB_ActivationTimeInfo();
                vartmp_sequence_1.Decode(frame, cursor, context);
                vars_sequence_1.Add(vartmp_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRB_ActivationTimeInfo>(vars_sequence_1);
        }
    }
}
