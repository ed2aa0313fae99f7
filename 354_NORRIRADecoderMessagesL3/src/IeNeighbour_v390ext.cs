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
    public class IeNeighbour_v390ext
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public byte _choice_2 { get; internal set; }
        public IeFrequencyInfo OptionalfddfrequencyInfo { get; internal set; }
        public IeNeighbour_v390ext.Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeFrequencyInfo _OptionalfddfrequencyInfo = new IeFrequencyInfo();
                    _OptionalfddfrequencyInfo.Decode(frame, cursor, context);
                    this.OptionalfddfrequencyInfo = _OptionalfddfrequencyInfo;
                    break;
                case 1:
                    IeNeighbour_v390ext.Tagtdd _Optionaltdd = new IeNeighbour_v390ext.Tagtdd();
                    _Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = _Optionaltdd;
                    break;
            }
        }
    }
}
