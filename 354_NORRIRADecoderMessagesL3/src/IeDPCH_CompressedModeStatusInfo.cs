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
    public class IeDPCH_CompressedModeStatusInfo 
    {
        private ReadOnlyCollection<IeTGP_SequenceShort > m__sequence_1 = null;

        public IeTGPS_Reconfiguration_CFN tgps_Reconfiguration_CFN {
          get;
          internal set;
        }
        
        public byte _sequence_1_size {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeTGP_SequenceShort > _sequence_1 {
            get {
                if ( m__sequence_1 == null ) {
                    m__sequence_1 = new ReadOnlyCollection<IeTGP_SequenceShort >( new List<IeTGP_SequenceShort >(0)  );
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            // A:
            IeTGPS_Reconfiguration_CFN _tgps_Reconfiguration_CFN = new IeTGPS_Reconfiguration_CFN();
            _tgps_Reconfiguration_CFN.Decode( frame, cursor, context );
            tgps_Reconfiguration_CFN = _tgps_Reconfiguration_CFN;
            
            // C:
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
            int capacity = (_sequence_1_size > 6) ? 6 : _sequence_1_size;
            List<IeTGP_SequenceShort > items = new List<IeTGP_SequenceShort >( capacity );
            for ( int count = 0; ( ( count < 6 ) && ( count < _sequence_1_size ) ); count++ )
            {
              IeTGP_SequenceShort item = new IeTGP_SequenceShort();
              item.Decode( frame, cursor, context );
              items.Add( item );
            }
            _sequence_1 = new ReadOnlyCollection<IeTGP_SequenceShort>( items );
        }
    }
}
