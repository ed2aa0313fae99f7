namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// 6.5.6.41         IE GNSS-SgnMeasList
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_SgnMeasList
    {
        private byte m__sequence_1_size;
        /// <summary>
        /// items,minItems:1,maxItems:8
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                return this.m__sequence_1_size;
            }
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }
        private ReadOnlyCollection<IeGNSS_SgnMeasElement> m__sequence_1;
        public ReadOnlyCollection<IeGNSS_SgnMeasElement> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_SgnMeasElement>(new List<IeGNSS_SgnMeasElement>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// decode IeGNSS_SgnMeasList  begin
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int _sequenceSize=0;
            _sequenceSize = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            _sequence_1_size = (byte)(_sequenceSize + 1);
            //region _sequence_1
            List<IeGNSS_SgnMeasElement> _sequence_1Temp = new List<IeGNSS_SgnMeasElement>((_sequence_1_size > 8 ? 8 : _sequence_1_size));
            for (int _sequence_1Index = 0;(_sequence_1Index < _sequence_1_size);_sequence_1Index = (_sequence_1Index + 1))
            {
                if ((_sequence_1Index >= 8))
                {
                    break;
                }
                IeGNSS_SgnMeasElement _sequence_1Item = new IeGNSS_SgnMeasElement();
                _sequence_1Item.Decode(frame, cursor, context);
                _sequence_1Temp.Add(_sequence_1Item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeGNSS_SgnMeasElement>(_sequence_1Temp);
        }
        /// <summary>
        /// decode IeGNSS_SgnMeasList  end
        /// </summary>
    }
}
