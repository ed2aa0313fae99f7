using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IePICH_Info_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeTimeslotNumber_LCR_r4 Optionaltimeslot { get; internal set; }
        public IePichChannelisationCodeList_LCR_r4 pichChannelisationCodeList_LCR_r4 { get; internal set; }
        public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType { get; internal set; }
        public IeRepPerLengthOffset_PICH OptionalrepetitionPeriodLengthOffset { get; internal set; }
        public PagingIndicatorLength? OptionalpagingIndicatorLength { get; internal set; }
        public N_GAP? Optionaln_GAP { get; internal set; }
        public IeN_PCH Optionaln_PCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTimeslotNumber_LCR_r4 timeslot = new IeTimeslotNumber_LCR_r4();
                timeslot.Decode(frame, cursor, context);
                Optionaltimeslot = timeslot;
            }
            IePichChannelisationCodeList_LCR_r4 pichChannelisationCodeList = new IePichChannelisationCodeList_LCR_r4();
            pichChannelisationCodeList.Decode(frame, cursor, context);
            pichChannelisationCodeList_LCR_r4 = pichChannelisationCodeList;
            IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurst = new IeMidambleShiftAndBurstType_LCR_r4();
            midambleShiftAndBurst.Decode(frame, cursor, context);
            midambleShiftAndBurstType = midambleShiftAndBurst;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRepPerLengthOffset_PICH repetitionPeriodLengthOffset = new IeRepPerLengthOffset_PICH();
                repetitionPeriodLengthOffset.Decode(frame, cursor, context);
                OptionalrepetitionPeriodLengthOffset = repetitionPeriodLengthOffset;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                int tmpOptionalpagingIndicatorLength = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                OptionalpagingIndicatorLength = (PagingIndicatorLength)tmpOptionalpagingIndicatorLength;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int tmpOptionaln_GAP = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Optionaln_GAP = (N_GAP)tmpOptionaln_GAP;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeN_PCH n_PCH = new IeN_PCH();
                n_PCH.Decode(frame, cursor, context);
                Optionaln_PCH = n_PCH;
            }
        }
    }
}
