using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIndividualTimeslotInfo_LCR_r4_ext
    {
        public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType { get; internal set; }
        public byte modulation { get; internal set; }
        public byte ss_TPC_Symbols { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            IeMidambleShiftAndBurstType_LCR_r4 _midambleShiftAndBurstType = new IeMidambleShiftAndBurstType_LCR_r4();
            _midambleShiftAndBurstType.Decode(frame, cursor, context);
            this.midambleShiftAndBurstType = _midambleShiftAndBurstType;
            this.modulation = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ss_TPC_Symbols = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
