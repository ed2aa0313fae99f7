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
    public class IeBandClassListCDMA2000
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
        protected ReadOnlyCollection<IeBandClassInfoCDMA2000> m__sequence_1;
        public ReadOnlyCollection<IeBandClassInfoCDMA2000> _sequence_1
        {
            get { if( this.m__sequence_1 == null ) { this.m__sequence_1 = new ReadOnlyCollection<IeBandClassInfoCDMA2000>( new List<IeBandClassInfoCDMA2000>() ); }  return this.m__sequence_1; }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int itemCount = this._sequence_1_size <= 32 ? this._sequence_1_size : 32;
            var itemList = new List<IeBandClassInfoCDMA2000>(itemCount);
            for( int i = 0; i < 32 && i < this._sequence_1_size; i++ )
            {
                var item = new IeBandClassInfoCDMA2000();
                item.Decode(frame, cursor, context);
                itemList.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeBandClassInfoCDMA2000>(itemList);
        }
    }
}
