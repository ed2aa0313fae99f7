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
    public class IeBandCombinationParameters_r10
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_r10> m__sequence_1 = null;
        
        private byte _IeBandCombinationParameters_r10____sequence_1_size = 0;

        public byte _sequence_1_size
        {
            get 
            { return _IeBandCombinationParameters_r10____sequence_1_size; }
            
            internal set 
            { 
                _IeBandCombinationParameters_r10____sequence_1_size = value; 
                if(_IeBandCombinationParameters_r10____sequence_1_size < 1 || _IeBandCombinationParameters_r10____sequence_1_size > 64)
                    throw new FrameDecoderException(string.Format("Value of _sequence_1_size out of Bounds. Got value: {0}", _IeBandCombinationParameters_r10____sequence_1_size));
            }
        }
        
        /// <Summary>
        /// Sequence sequence element
        /// </Summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_r10> _sequence_1
        {
            get
            {
                if((this.m__sequence_1 == null))
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_r10>(new List<IeBandParameters_r10>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
                        {
                // Distill an OE for class: Sequence of
                int limit206 = ( ( 64L < ( _sequence_1_size ) ) ? 64 : _sequence_1_size );
                List<IeBandParameters_r10> col206 = new List<IeBandParameters_r10>(limit206);
                for ( int loopCnt206 = 0; loopCnt206 < limit206; loopCnt206++ )
                 {
                    IeBandParameters_r10 temp206 = new IeBandParameters_r10();
                    temp206.Decode(frame, cursor, context);
                    col206.Add( temp206 );
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_r10>(col206);
            }
        }
    }
}
