namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCellSI_List_RSCP
    {
        private byte m__sequence_1_size = default(byte);
        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }

            internal set
            {
                m__sequence_1_size = value;
            }
        }
        private ReadOnlyCollection<IeNewInterFreqCellSI_RSCP> m__sequence_1;
        public ReadOnlyCollection<IeNewInterFreqCellSI_RSCP> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_RSCP>(new List<IeNewInterFreqCellSI_RSCP>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeNewInterFreqCellSI_RSCP> _list_sequence_1 = new List<IeNewInterFreqCellSI_RSCP>((int)(this._sequence_1_size > 32 ? 32 : this._sequence_1_size));
            for (byte _sequence_1_counter = 0; _sequence_1_counter < 32 && _sequence_1_counter < this._sequence_1_size; ++_sequence_1_counter)
            {
                IeNewInterFreqCellSI_RSCP _element = new IeNewInterFreqCellSI_RSCP();
                _element.Decode(frame, cursor, context);
                _list_sequence_1.Add(_element);
            }

            this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_RSCP>(_list_sequence_1);
        }
    }
}
