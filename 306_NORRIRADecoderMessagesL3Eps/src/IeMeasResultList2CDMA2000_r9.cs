#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IeMeasResultList2CDMA2000_r9
    {
        protected byte m_sequence_1_size;
        public byte _sequence_1_size
        {
            get { return this.m_sequence_1_size; }
            internal set
            {
                this.m_sequence_1_size = value;
            }
        }
        protected ReadOnlyCollection<IeMeasResult2CDMA2000_r9> m__sequence_1;
        public ReadOnlyCollection<IeMeasResult2CDMA2000_r9> _sequence_1
        {
            get { if( this.m__sequence_1 == null ) { this.m__sequence_1 = new ReadOnlyCollection<IeMeasResult2CDMA2000_r9>( new List<IeMeasResult2CDMA2000_r9>() ); }  return this.m__sequence_1; }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int itemCount = this._sequence_1_size <= 8 ? this._sequence_1_size : 8;
            var itemList = new List<IeMeasResult2CDMA2000_r9>(itemCount);
            for( int i = 0; i < 8 && i < this._sequence_1_size; i++ )
            {
                var item = new IeMeasResult2CDMA2000_r9();
                item.Decode(frame, cursor, context);
                itemList.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMeasResult2CDMA2000_r9>(itemList);
        }
    }
}
