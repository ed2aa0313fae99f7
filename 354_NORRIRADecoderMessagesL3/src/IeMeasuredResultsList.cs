using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public  class IeMeasuredResultsList
    {
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeMeasuredResults> _sequence_1 { 
            get {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMeasuredResults> (
                        new List<IeMeasuredResults> ());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
            }
        
        private  ReadOnlyCollection <IeMeasuredResults > m__sequence_1;

        public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)  + 1);
            int _sequence_1__size;
            if( _sequence_1_size > 4)
            {
                _sequence_1__size = 4;
            }
            else
            {
                _sequence_1__size = _sequence_1_size;
            }
            List<IeMeasuredResults> List_sequence_1 = new List<IeMeasuredResults>( _sequence_1__size );
            for( int i = 0; i < 4 && i < _sequence_1_size; i++)
            {
            
                IeMeasuredResults p__sequence_1 = new IeMeasuredResults();
                p__sequence_1.Decode(frame, cursor, context);

                List_sequence_1.Add(p__sequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeMeasuredResults> (List_sequence_1);
        }
    }
}
