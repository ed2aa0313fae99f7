using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_EventParamList_r7
    {
        private ReadOnlyCollection<IeUE_Positioning_EventParam_r7> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeUE_Positioning_EventParam_r7> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null) 
                    this.m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_EventParam_r7>(new List<IeUE_Positioning_EventParam_r7>());
                return this.m__sequence_1;

            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeUE_Positioning_EventParam_r7> _sequence_1 = new List<IeUE_Positioning_EventParam_r7>((this._sequence_1_size > 8) ? 8 : this._sequence_1_size);
            for (int n = 0; n < 8 && n < this._sequence_1_size; n++)
            {
                IeUE_Positioning_EventParam_r7 aIeUE_Positioning_EventParam_r7 = new IeUE_Positioning_EventParam_r7();
                aIeUE_Positioning_EventParam_r7.Decode(frame, cursor, context);
                _sequence_1.Add(aIeUE_Positioning_EventParam_r7);
            }
            this._sequence_1 = new ReadOnlyCollection<IeUE_Positioning_EventParam_r7>(_sequence_1);
        }
    }
}
