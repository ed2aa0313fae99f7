using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: MBMS_PhyChInformationList_r7
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_PhyChInformationList_r7 
    {
        private ReadOnlyCollection<IeMBMS_PhyChInformation_r7> m__sequence_1;
        #region Choice & Optional Properties
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeMBMS_PhyChInformation_r7> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeMBMS_PhyChInformation_r7>(new List<IeMBMS_PhyChInformation_r7>()));}
            internal set { m__sequence_1 = value; }
        }
        #endregion

        /// <summary>
        /// IE: MBMS_PhyChInformationList_r7
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var capacity = _sequence_1_size > 32 ? 32 : _sequence_1_size;
            var s__sequence_1 = new List<IeMBMS_PhyChInformation_r7>(capacity);
            for (var i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                var ie = new IeMBMS_PhyChInformation_r7();
                ie.Decode(frame, cursor, context);
                s__sequence_1.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeMBMS_PhyChInformation_r7>(s__sequence_1);
        }

    }
}
