using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqRACHReportingInfo
    {
        public byte _choice_2{ get; internal set; }
        public InterFreqRepQuantityRACH_FDD? OptionalfddinterFreqRepQuantityRACH_FDD{ get; internal set; }
        public IeInterFreqRepQuantityRACH_TDDList OptionaltddinterFreqRepQuantityRACH_TDDList{ get; internal set; }
        public IeThreshold interFreqRACHReportingThreshold{ get; internal set; }
        public IeMaxReportedCellsOnRACHinterFreq maxReportedCellsOnRACHinterFreq{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var valuefdd = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OptionalfddinterFreqRepQuantityRACH_FDD = (InterFreqRepQuantityRACH_FDD)valuefdd;
                    break;
                case 1:
                    var newIetdd = new IeInterFreqRepQuantityRACH_TDDList();
                    newIetdd.Decode(frame, cursor, context);
                    OptionaltddinterFreqRepQuantityRACH_TDDList = newIetdd;
                    break;
            }

            var newIeinterFreqRACHReportingThreshold = new IeThreshold();
            newIeinterFreqRACHReportingThreshold.Decode(frame, cursor, context);
            interFreqRACHReportingThreshold = newIeinterFreqRACHReportingThreshold;

            var newIemaxReportedCellsOnRACHinterFreq = new IeMaxReportedCellsOnRACHinterFreq();
            newIemaxReportedCellsOnRACHinterFreq.Decode(frame, cursor, context);
            maxReportedCellsOnRACHinterFreq = newIemaxReportedCellsOnRACHinterFreq;
        }
    }
}
