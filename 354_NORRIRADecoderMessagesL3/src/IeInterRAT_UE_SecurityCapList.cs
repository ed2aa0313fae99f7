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
    public class IeInterRAT_UE_SecurityCapList 
    {
        private ReadOnlyCollection<IeInterRAT_UE_SecurityCapability > m__sequence_1 = null;

        public byte _sequence_1_size {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeInterRAT_UE_SecurityCapability > _sequence_1 {
            get {
                if ( m__sequence_1 == null ) {
                    m__sequence_1 = new ReadOnlyCollection<IeInterRAT_UE_SecurityCapability >( new List<IeInterRAT_UE_SecurityCapability >(0)  );
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ) + 1);
            int capacity = (_sequence_1_size > 4) ? 4 : _sequence_1_size;
            List<IeInterRAT_UE_SecurityCapability > items = new List<IeInterRAT_UE_SecurityCapability >( capacity );
            for ( int count = 0; ( ( count < 4 ) && ( count < _sequence_1_size ) ); count++ )
            {
              IeInterRAT_UE_SecurityCapability item = new IeInterRAT_UE_SecurityCapability();
              item.Decode( frame, cursor, context );
              items.Add( item );
            }
            _sequence_1 = new ReadOnlyCollection<IeInterRAT_UE_SecurityCapability>( items );
        }
    }
}
