namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_MeasurementList
    {
        
        private byte m__sequence_1_size;
        
        private ReadOnlyCollection<IeGNSS_MeasurementForOneGNSS> m__sequence_1;
        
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
        
        public ReadOnlyCollection<IeGNSS_MeasurementForOneGNSS> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_MeasurementForOneGNSS>(new System.Collections.Generic.List<IeGNSS_MeasurementForOneGNSS>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = ((byte)((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)));
            {
                System.Collections.Generic.List<IeGNSS_MeasurementForOneGNSS> _sequencelist1;
                {
                    int _sequenceinitialcapacity1;
                    if ((_sequence_1_size <= 16))
                    {
                        _sequenceinitialcapacity1 = _sequence_1_size;
                    }
                    else
                    {
                        _sequenceinitialcapacity1 = 16;
                    }
                    _sequencelist1 = new System.Collections.Generic.List<IeGNSS_MeasurementForOneGNSS>(_sequenceinitialcapacity1);
                }
                int _sequencecounter1 = 0;
                while (((_sequencecounter1 < 16) && (_sequencecounter1 < _sequence_1_size)))
                {
                    IeGNSS_MeasurementForOneGNSS _ieitemnogmeas = new IeGNSS_MeasurementForOneGNSS();
                    _ieitemnogmeas.Decode(frame, cursor, context);
                    _sequencelist1.Add(_ieitemnogmeas);
                    _sequencecounter1 = (_sequencecounter1 + 1);
                }
                this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_MeasurementForOneGNSS>(_sequencelist1);
            }
        }
    }
}
