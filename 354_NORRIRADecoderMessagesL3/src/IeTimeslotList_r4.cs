namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Collections.ObjectModel;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeTimeslotList_r4 
    {
        
        public byte _choice_2 {
          get;
          internal set;
        }

        
        
        public Tagtdd384 Optionaltdd384 {
          get;
          internal set;
        }
        
        
        public Tagtdd128 Optionaltdd128 {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            _choice_2= (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ));
            switch ( _choice_2 )
            {
                case 0:
                Tagtdd384 _optionaltdd384 = new Tagtdd384();
                _optionaltdd384.Decode( frame, cursor, context );
                Optionaltdd384 = _optionaltdd384;
                break;

                case 1:
                Tagtdd128 _optionaltdd128 = new Tagtdd128();
                _optionaltdd128.Decode( frame, cursor, context );
                Optionaltdd128 = _optionaltdd128;
                break;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
        public class Tagtdd384 
        {
            private ReadOnlyCollection<IeTimeslotNumber > m__sequence_1 = null;

            public byte _sequence_1_size {
                get;
                internal set;
            }
            
            public ReadOnlyCollection<IeTimeslotNumber > _sequence_1 {
                get {
                    if ( m__sequence_1 == null ) {
                        m__sequence_1 = new ReadOnlyCollection<IeTimeslotNumber >( new List<IeTimeslotNumber >(0)  );
                    }
                    return m__sequence_1;
                }
                internal set {
                    m__sequence_1 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
            {
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1);
                int capacity = (_sequence_1_size > 14) ? 14 : _sequence_1_size;
                List<IeTimeslotNumber > items = new List<IeTimeslotNumber >( capacity );
                for ( int count = 0; ( ( count < 14 ) && ( count < _sequence_1_size ) ); count++ )
                {
                  IeTimeslotNumber item = new IeTimeslotNumber();
                  item.Decode( frame, cursor, context );
                  items.Add( item );
                }
                _sequence_1 = new ReadOnlyCollection<IeTimeslotNumber>( items );
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
        public class Tagtdd128 
        {
            private ReadOnlyCollection<IeTimeslotNumber_LCR_r4 > m__sequence_2 = null;

            public byte _sequence_2_size {
                get;
                internal set;
            }
            
            public ReadOnlyCollection<IeTimeslotNumber_LCR_r4 > _sequence_2 {
                get {
                    if ( m__sequence_2 == null ) {
                        m__sequence_2 = new ReadOnlyCollection<IeTimeslotNumber_LCR_r4 >( new List<IeTimeslotNumber_LCR_r4 >(0)  );
                    }
                    return m__sequence_2;
                }
                internal set {
                    m__sequence_2 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
            {
                _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
                int capacity = (_sequence_2_size > 6) ? 6 : _sequence_2_size;
                List<IeTimeslotNumber_LCR_r4 > items = new List<IeTimeslotNumber_LCR_r4 >( capacity );
                for ( int count = 0; ( ( count < 6 ) && ( count < _sequence_2_size ) ); count++ )
                {
                  IeTimeslotNumber_LCR_r4 item = new IeTimeslotNumber_LCR_r4();
                  item.Decode( frame, cursor, context );
                  items.Add( item );
                }
                _sequence_2 = new ReadOnlyCollection<IeTimeslotNumber_LCR_r4>( items );
            }
        }
    }
}
