using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_DSCH_CommonSystemInformation
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCommonRBMappingInfo ccch_MappingInfo { get; internal set; }
        public IeCommonRBMappingInfo Optionalsrb1_MappingInfo { get; internal set; }
        public IeCommon_MAC_renbebex_ReorderingQueueList common_MAC_renbebex_ReorderingQueueList { get; internal set; }
        public IeHS_SCCH_SystemInfo hs_scch_SystemInfo { get; internal set; }
        public IeHARQ_Info harq_SystemInfo { get; internal set; }
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeH_RNTI> m__sequence_1 = null;
        public ReadOnlyCollection<IeH_RNTI> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IeH_RNTI>(new List<IeH_RNTI>());

                return m__sequence_1;
            } // End of Get
            internal set { m__sequence_1 = value; }
        }
        public IeH_RNTI bcchSpecific_H_RNTI { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            var ccch_MappingInfo = new IeCommonRBMappingInfo();
            ccch_MappingInfo.Decode(frame, cursor, context);
            this.ccch_MappingInfo = ccch_MappingInfo;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalsrb1_MappingInfo = new IeCommonRBMappingInfo();
                Optionalsrb1_MappingInfo.Decode(frame, cursor, context);
                this.Optionalsrb1_MappingInfo = Optionalsrb1_MappingInfo;
            } // End of optional presence check

            var common_MAC_renbebex_ReorderingQueueList = new IeCommon_MAC_renbebex_ReorderingQueueList();
            common_MAC_renbebex_ReorderingQueueList.Decode(frame, cursor, context);
            this.common_MAC_renbebex_ReorderingQueueList = common_MAC_renbebex_ReorderingQueueList;

            var hs_scch_SystemInfo = new IeHS_SCCH_SystemInfo();
            hs_scch_SystemInfo.Decode(frame, cursor, context);
            this.hs_scch_SystemInfo = hs_scch_SystemInfo;

            var harq_SystemInfo = new IeHARQ_Info();
            harq_SystemInfo.Decode(frame, cursor, context);
            this.harq_SystemInfo = harq_SystemInfo;
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            {
                int _sequence_1_rep_count;
                if ((UInt64)(_sequence_1_size) > 4)
                    _sequence_1_rep_count = 4;
                else
                    _sequence_1_rep_count = _sequence_1_size;

                var tmp__sequence_1 = new List<IeH_RNTI>(_sequence_1_rep_count);
                for (int _sequence_1_rep_index = 0; _sequence_1_rep_index < 4 &&
                    _sequence_1_rep_index < _sequence_1_size; _sequence_1_rep_index++)
                {
                    var _sequence_1 = new IeH_RNTI();
                    _sequence_1.Decode(frame, cursor, context);
                    tmp__sequence_1.Add(_sequence_1);
                }
                this._sequence_1 = new ReadOnlyCollection<IeH_RNTI>(tmp__sequence_1);
            }

            var bcchSpecific_H_RNTI = new IeH_RNTI();
            bcchSpecific_H_RNTI.Decode(frame, cursor, context);
            this.bcchSpecific_H_RNTI = bcchSpecific_H_RNTI;
        }
    }
}
