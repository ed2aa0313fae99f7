/*
 * Decodes a list of 1 to 16 IePRACH_SystemInformation_LCR_v770ext entries preceded by a 4-bit
 * count. Each entry decodes itself in turn from the shared cursor, and the entries are exposed as
 * a read-only collection that is empty until Decode runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE PRACH_SystemInformationList_LCR_v770ext
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_SystemInformationList_LCR_v770ext
    {
        private ReadOnlyCollection<IePRACH_SystemInformation_LCR_v770ext> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IePRACH_SystemInformation_LCR_v770ext> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation_LCR_v770ext>( new List<IePRACH_SystemInformation_LCR_v770ext>()); } return m__sequence_1;} internal set{ m__sequence_1 = value;}}
        /// <summary>
        /// Decodes a IePRACH_SystemInformationList_LCR_v770ext
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is stored minus one: raw 0 means one entry and raw 15 means sixteen, which
            // equals the loop cap, so every announced entry is read.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int ___sequence_1_count_ = (16 <= _sequence_1_size) ? 16 : _sequence_1_size;
            List<IePRACH_SystemInformation_LCR_v770ext> vars_sequence_1 = new List<IePRACH_SystemInformation_LCR_v770ext>(___sequence_1_count_);
            for (int _loopCount = 0; (_loopCount < 16) && (_loopCount < _sequence_1_size); _loopCount += 1)
            {
                // A fresh instance is created on each pass so entries stay independent, and the
                // collection keeps the same order as the frame.
                IePRACH_SystemInformation_LCR_v770ext vartmp_sequence_1 = new IePRACH_SystemInformation_LCR_v770ext();
                vartmp_sequence_1.Decode(frame, cursor, context);
                vars_sequence_1.Add(vartmp_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation_LCR_v770ext>(vars_sequence_1);
        }
    }
}
