namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasEUTRAFreqList_r11
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeLoggedMeasEUTRAFreqInfo_r11> m__sequence_1;
        public ReadOnlyCollection<IeLoggedMeasEUTRAFreqInfo_r11> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                    this.m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasEUTRAFreqInfo_r11>(new List<IeLoggedMeasEUTRAFreqInfo_r11>());
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

            List<IeLoggedMeasEUTRAFreqInfo_r11> _sequence_1_outputList_2;
            _sequence_1_outputList_2 = new List<IeLoggedMeasEUTRAFreqInfo_r11>((_sequence_1_size > 8) ? 8 : _sequence_1_size);
            for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                IeLoggedMeasEUTRAFreqInfo_r11 tempItem3 = new IeLoggedMeasEUTRAFreqInfo_r11();
                tempItem3.Decode(frame, cursor, context);
                _sequence_1_outputList_2.Add(tempItem3);
            }
            this._sequence_1 = new ReadOnlyCollection<IeLoggedMeasEUTRAFreqInfo_r11>(_sequence_1_outputList_2);
        }
    }
}
