namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <Summary>
    /// Temsnet Generated File
    /// </Summary>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSecondaryPreRegistrationZoneIdListHRPD
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IePreRegistrationZoneIdHRPD> m__sequence_1 = null;
        
        private byte _IeSecondaryPreRegistrationZoneIdListHRPD____sequence_1_size = 0;

        public byte _sequence_1_size
        {
            get 
            { return _IeSecondaryPreRegistrationZoneIdListHRPD____sequence_1_size; }
            
            internal set 
            { 
                _IeSecondaryPreRegistrationZoneIdListHRPD____sequence_1_size = value; 
                if(_IeSecondaryPreRegistrationZoneIdListHRPD____sequence_1_size < 1 || _IeSecondaryPreRegistrationZoneIdListHRPD____sequence_1_size > 2)
                    throw new FrameDecoderException(string.Format("Value of _sequence_1_size out of Bounds. Got value: {0}", _IeSecondaryPreRegistrationZoneIdListHRPD____sequence_1_size));
            }
        }
        
        /// <Summary>
        /// Sequence sequence element
        /// </Summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IePreRegistrationZoneIdHRPD> _sequence_1
        {
            get
            {
                if((this.m__sequence_1 == null))
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePreRegistrationZoneIdHRPD>(new List<IePreRegistrationZoneIdHRPD>());
                }
                return this.m__sequence_1;
            }
            internal set 
            {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
                        {
                // Distill an OE for class: Sequence of
                int limit1197 = ( ( 2L < ( _sequence_1_size ) ) ? 2 : _sequence_1_size );
                List<IePreRegistrationZoneIdHRPD> col1197 = new List<IePreRegistrationZoneIdHRPD>(limit1197);
                for ( int loopCnt1197 = 0; loopCnt1197 < limit1197; loopCnt1197++ )
                 {
                    IePreRegistrationZoneIdHRPD temp1197 = new IePreRegistrationZoneIdHRPD();
                    temp1197.Decode(frame, cursor, context);
                    col1197.Add( temp1197 );
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePreRegistrationZoneIdHRPD>(col1197);
            }
        }
    }
}
