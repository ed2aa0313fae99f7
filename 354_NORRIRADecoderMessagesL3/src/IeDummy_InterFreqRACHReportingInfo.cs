using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDummy_InterFreqRACHReportingInfo
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _Choice_1 { public const byte CHOICE_fdd = 0, CHOICE_tdd = 1, CHOICE_interFreqRACHReportingThreshold = 2, CHOICE_maxReportedCellsOnRACHinterFreq = 3; }
        public byte _choice_2 { get; internal set; }
        public InterFreqRepQuantityRACH_FDD? OptionalfddinterFreqRepQuantityRACH_FDD { get; internal set; }
        public IeInterFreqRepQuantityRACH_TDDList OptionaltddinterFreqRepQuantityRACH_TDDList { get; internal set; }
        public IeThreshold OptionalinterFreqRACHReportingThreshold { get; internal set; }
        public IeMaxReportedCellsOnRACHinterFreq OptionalmaxReportedCellsOnRACHinterFreq { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                {
                    var optionalfddinterFreqRepQuantityRACH_FDDValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OptionalfddinterFreqRepQuantityRACH_FDD = (InterFreqRepQuantityRACH_FDD)optionalfddinterFreqRepQuantityRACH_FDDValue;
                }
                break;
                case 1:
                {
                    var optionaltddinterFreqRepQuantityRACH_TDDList = new IeInterFreqRepQuantityRACH_TDDList();
                    optionaltddinterFreqRepQuantityRACH_TDDList.Decode(frame, cursor, context);
                    OptionaltddinterFreqRepQuantityRACH_TDDList = optionaltddinterFreqRepQuantityRACH_TDDList;
                }
                break;
                case 2:
                {
                    var optionalinterFreqRACHReportingThreshold = new IeThreshold();
                    optionalinterFreqRACHReportingThreshold.Decode(frame, cursor, context);
                    OptionalinterFreqRACHReportingThreshold = optionalinterFreqRACHReportingThreshold;
                }
                break;
                case 3:
                {
                    var optionalmaxReportedCellsOnRACHinterFreq = new IeMaxReportedCellsOnRACHinterFreq();
                    optionalmaxReportedCellsOnRACHinterFreq.Decode(frame, cursor, context);
                    OptionalmaxReportedCellsOnRACHinterFreq = optionalmaxReportedCellsOnRACHinterFreq;
                }
                break;
            }
        }
    }
}
