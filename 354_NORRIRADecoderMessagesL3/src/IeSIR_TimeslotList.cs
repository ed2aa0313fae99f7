#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeSIR_TimeslotList
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeSIR> m__sequence_1;
        public ReadOnlyCollection<IeSIR> _sequence_1
        { 
            get
            {
                if (this.m__sequence_1 == null)
                    this.m__sequence_1 = new ReadOnlyCollection<IeSIR>(new List<IeSIR>());
                return this.m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        // 10.3.8.22
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (byte)1);
            int capacity = (long)this._sequence_1_size > 14? 14 : this._sequence_1_size;

            List<IeSIR> _sequence_1 = new List<IeSIR>(capacity);
            for (int i = 0; i < 14 && i < this._sequence_1_size; ++i)
            {
                IeSIR _item = new IeSIR();
                _item.Decode(frame, cursor, context);
                _sequence_1.Add(_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeSIR>(_sequence_1);
        }
    }
}
#pragma warning restore 1591
