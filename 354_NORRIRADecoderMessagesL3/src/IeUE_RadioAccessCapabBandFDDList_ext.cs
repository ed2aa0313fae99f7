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
    public class IeUE_RadioAccessCapabBandFDDList_ext
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext> m__sequence_1;
        public ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                    this.m__sequence_1 = new ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext>(new List<IeUE_RadioAccessCapabBandFDD_ext>());
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

            List<IeUE_RadioAccessCapabBandFDD_ext> _sequence_1_outputList_2;
            _sequence_1_outputList_2 = new List<IeUE_RadioAccessCapabBandFDD_ext>((_sequence_1_size > 8) ? 8 : _sequence_1_size);
            for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                IeUE_RadioAccessCapabBandFDD_ext tempItem3 = new IeUE_RadioAccessCapabBandFDD_ext();
                tempItem3.Decode(frame, cursor, context);
                _sequence_1_outputList_2.Add(tempItem3);
            }
            this._sequence_1 = new ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext>(_sequence_1_outputList_2);
        }
    }
}
