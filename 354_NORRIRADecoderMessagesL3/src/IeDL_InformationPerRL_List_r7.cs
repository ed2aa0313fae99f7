namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_List_r7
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
        private ReadOnlyCollection<IeDL_InformationPerRL_r7> m__sequence_1;
        public ReadOnlyCollection<IeDL_InformationPerRL_r7> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r7>(new List<IeDL_InformationPerRL_r7>());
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
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeDL_InformationPerRL_r7> _list_sequence_1 = new List<IeDL_InformationPerRL_r7>((int)(this._sequence_1_size > 8 ? 8 : this._sequence_1_size));
            for (byte _sequence_1_counter = 0; _sequence_1_counter < 8 && _sequence_1_counter < this._sequence_1_size; ++_sequence_1_counter)
            {
                IeDL_InformationPerRL_r7 _element = new IeDL_InformationPerRL_r7();
                _element.Decode(frame, cursor, context);
                _list_sequence_1.Add(_element);
            }

            this._sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r7>(_list_sequence_1);
        }
    }
}
