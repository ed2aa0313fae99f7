using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEUTRA_FrequencyRemoval
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public enum ChoicePresent { removeAllFrequencies, removeSomeFrequencies, removeNoFrequencies }
        public byte _choice_2 { get; internal set; }
        public TagremoveAllFrequencies OptionalremoveAllFrequencies { get; internal set; }
        public TagremoveSomeFrequencies OptionalremoveSomeFrequencies { get; internal set; }
        public TagremoveNoFrequencies OptionalremoveNoFrequencies { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch(_choice_2)
            {
                case 0:
                    TagremoveAllFrequencies TagOptionalremoveAllFrequencies = new TagremoveAllFrequencies();
                    TagOptionalremoveAllFrequencies.Decode(frame, cursor, context);
                    this.OptionalremoveAllFrequencies = TagOptionalremoveAllFrequencies;
                    break;
                case 1:
                    TagremoveSomeFrequencies TagOptionalremoveSomeFrequencies = new TagremoveSomeFrequencies();
                    TagOptionalremoveSomeFrequencies.Decode(frame, cursor, context);
                    this.OptionalremoveSomeFrequencies = TagOptionalremoveSomeFrequencies;
                    break;
                case 2:
                    TagremoveNoFrequencies TagOptionalremoveNoFrequencies = new TagremoveNoFrequencies();
                    TagOptionalremoveNoFrequencies.Decode(frame, cursor, context);
                    this.OptionalremoveNoFrequencies = TagOptionalremoveNoFrequencies;
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagremoveAllFrequencies
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagremoveSomeFrequencies
        {
            public byte _sequence_1_size { get; internal set; }
            private ReadOnlyCollection<IeEARFCN> m__sequence_1;
            public ReadOnlyCollection<IeEARFCN> _sequence_1
            {
                get
                {
                    if(m__sequence_1 == null)
                    {
                        m__sequence_1 = new ReadOnlyCollection<IeEARFCN>(new List<IeEARFCN>());
                    }
                    return m__sequence_1;
                }
                internal set
                {
                    m__sequence_1 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._sequence_1_size = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                List<IeEARFCN> temp__sequence_1 = new List<IeEARFCN>(this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
                for (int ___sequence_1 = 0; ___sequence_1 < 8 && ___sequence_1 < this._sequence_1_size; ___sequence_1++)
                {
                    IeEARFCN item = new IeEARFCN();
                    item.Decode(frame, cursor, context);
                    temp__sequence_1.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<IeEARFCN>(temp__sequence_1);
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagremoveNoFrequencies
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
