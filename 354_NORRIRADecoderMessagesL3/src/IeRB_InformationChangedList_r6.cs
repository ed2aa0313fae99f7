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
    public class IeRB_InformationChangedList_r6 
    {
        private ReadOnlyCollection<IeRB_InformationChanged_r6 > m__sequence_1 = null;

        public byte _sequence_1_size {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeRB_InformationChanged_r6 > _sequence_1 {
            get {
                if ( m__sequence_1 == null ) {
                    m__sequence_1 = new ReadOnlyCollection<IeRB_InformationChanged_r6 >( new List<IeRB_InformationChanged_r6 >(0)  );
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            // B:
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
            int capacity = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
            List<IeRB_InformationChanged_r6 > items = new List<IeRB_InformationChanged_r6 >( capacity );
            for ( int count = 0; ( ( count < 32 ) && ( count < _sequence_1_size ) ); count++ )
            {
              IeRB_InformationChanged_r6 item = new IeRB_InformationChanged_r6();
              item.Decode( frame, cursor, context );
              items.Add( item );
            }
            _sequence_1 = new ReadOnlyCollection<IeRB_InformationChanged_r6>( items );
        }
    }
}
