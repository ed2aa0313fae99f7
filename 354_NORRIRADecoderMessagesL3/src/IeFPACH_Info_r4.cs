using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFPACH_Info_r4
    {
        public IeTimeslotNumber_LCR_r4 timeslot { get; internal set; }

        public TDD_FPACH_CCode16_r4 channelisationCode { get; internal set; }

        public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType { get; internal set; }

        public IeWi_LCR wi { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeslotNumber_LCR_r4 timeslotNumber = new IeTimeslotNumber_LCR_r4();
            timeslotNumber.Decode(frame, cursor, context);
            this.timeslot = timeslotNumber;
            this.channelisationCode = (TDD_FPACH_CCode16_r4)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            IeMidambleShiftAndBurstType_LCR_r4 midambleShift = new IeMidambleShiftAndBurstType_LCR_r4();
            midambleShift.Decode(frame, cursor, context);
            this.midambleShiftAndBurstType = midambleShift;
            IeWi_LCR wiValue = new IeWi_LCR();
            wiValue.Decode(frame, cursor, context);
            this.wi = wiValue;
        }
    }
}
