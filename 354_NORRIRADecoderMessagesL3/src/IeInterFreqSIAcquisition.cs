using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqSIAcquisition
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public IeFrequencyInfo frequencyInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IePrimaryCPICH_Info OptionalfddprimaryScramblingCode { get; internal set; }
        public IeInterFreqSIAcquisition.Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFrequencyInfo _frequencyInfo = new IeFrequencyInfo();
            _frequencyInfo.Decode(frame, cursor, context);
            this.frequencyInfo = _frequencyInfo;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IePrimaryCPICH_Info _OptionalfddprimaryScramblingCode = new IePrimaryCPICH_Info();
                    _OptionalfddprimaryScramblingCode.Decode(frame, cursor, context);
                    this.OptionalfddprimaryScramblingCode = _OptionalfddprimaryScramblingCode;
                    break;
                case 1:
                    IeInterFreqSIAcquisition.Tagtdd _Optionaltdd = new IeInterFreqSIAcquisition.Tagtdd();
                    _Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = _Optionaltdd;
                    break;
            }
        }
    }
}
