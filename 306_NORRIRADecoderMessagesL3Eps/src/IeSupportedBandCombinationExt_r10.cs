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
    public class IeSupportedBandCombinationExt_r10
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeBandCombinationParametersExt_r10> m__sequence_1 = null;
        
        private byte _IeSupportedBandCombinationExt_r10____sequence_1_size = 0;

        public byte _sequence_1_size
        {
            get 
            { return _IeSupportedBandCombinationExt_r10____sequence_1_size; }
            
            internal set 
            { 
                _IeSupportedBandCombinationExt_r10____sequence_1_size = value; 
                if(_IeSupportedBandCombinationExt_r10____sequence_1_size < 1 || _IeSupportedBandCombinationExt_r10____sequence_1_size > 128)
                    throw new FrameDecoderException(string.Format("Value of _sequence_1_size out of Bounds. Got value: {0}", _IeSupportedBandCombinationExt_r10____sequence_1_size));
            }
        }
        
        /// <Summary>
        /// Sequence sequence element
        /// </Summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeBandCombinationParametersExt_r10> _sequence_1
        {
            get
            {
                if((this.m__sequence_1 == null))
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandCombinationParametersExt_r10>(new List<IeBandCombinationParametersExt_r10>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
                        {
                // Distill an OE for class: Sequence of
                int limit1145 = ( ( 128L < ( _sequence_1_size ) ) ? 128 : _sequence_1_size );
                List<IeBandCombinationParametersExt_r10> col1145 = new List<IeBandCombinationParametersExt_r10>(limit1145);
                for ( int loopCnt1145 = 0; loopCnt1145 < limit1145; loopCnt1145++ )
                 {
                    IeBandCombinationParametersExt_r10 temp1145 = new IeBandCombinationParametersExt_r10();
                    temp1145.Decode(frame, cursor, context);
                    col1145.Add( temp1145 );
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandCombinationParametersExt_r10>(col1145);
            }
        }
    }
}
