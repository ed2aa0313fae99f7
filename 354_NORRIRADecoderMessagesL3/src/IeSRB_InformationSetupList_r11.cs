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
    public class IeSRB_InformationSetupList_r11 
    {
        private ReadOnlyCollection<IeSRB_InformationSetup_r11 > m__sequence_1 = null;

        public byte _sequence_1_size {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeSRB_InformationSetup_r11 > _sequence_1 {
            get {
                if ( m__sequence_1 == null ) {
                    m__sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup_r11 >( new List<IeSRB_InformationSetup_r11 >(0)  );
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
            int capacity = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            List<IeSRB_InformationSetup_r11 > items = new List<IeSRB_InformationSetup_r11 >( capacity );
            for ( int count = 0; ( ( count < 8 ) && ( count < _sequence_1_size ) ); count++ )
            {
              IeSRB_InformationSetup_r11 item = new IeSRB_InformationSetup_r11();
              item.Decode( frame, cursor, context );
              items.Add( item );
            }
            _sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup_r11>( items );
        }
    }
}
