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
    public class IeEUTRA_FrequencyInfoList
    {
        private ReadOnlyCollection<IeEUTRA_FrequencyInfo> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeEUTRA_FrequencyInfo> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null) 
                    this.m__sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyInfo>(new List<IeEUTRA_FrequencyInfo>());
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
            List<IeEUTRA_FrequencyInfo> _sequence_1 = new List<IeEUTRA_FrequencyInfo>((this._sequence_1_size > 8) ? 8 : this._sequence_1_size);
            for (int n = 0; n < 8 && n < this._sequence_1_size; n++)
            {
                IeEUTRA_FrequencyInfo aIeEUTRA_FrequencyInfo = new IeEUTRA_FrequencyInfo();
                aIeEUTRA_FrequencyInfo.Decode(frame, cursor, context);
                _sequence_1.Add(aIeEUTRA_FrequencyInfo);
            }
            this._sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyInfo>(_sequence_1);
        }
    }
}
