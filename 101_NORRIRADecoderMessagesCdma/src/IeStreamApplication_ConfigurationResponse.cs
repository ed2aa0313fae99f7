using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamApplication_ConfigurationResponse
    {
        #region Public Properties
        private byte m_transactionID; 
        /// <summary>
        /// Provides access to the TransactionID portion of this IE.
        /// <!-- TransactionID: Unsigned Integer 8 -->
        /// </summary>
        public byte TransactionID
        {
            get { return m_transactionID ;  }
            internal set { m_transactionID = value; }
        }
        #endregion
        #region Public Properties
        private ReadOnlyCollection<IeAttributeRecord> m_attributeOverrideArray; 
        /// <summary>
        /// Provides access to the AttributeOverrideArray portion of this IE.
        /// <!-- AttributeOverrideArray: Extendable Bits -->
        /// </summary>
        public ReadOnlyCollection<IeAttributeRecord> AttributeOverrideArray
        {
            get { return m_attributeOverrideArray ?? ( m_attributeOverrideArray = new ReadOnlyCollection<IeAttributeRecord>( new List<IeAttributeRecord>() ) ) ;  }
            internal set { m_attributeOverrideArray = value; }
        }
        #endregion
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            #region TransactionID : UnsignedInt, 8 bits
            TransactionID = DataBitConverter.ToByteBigEndian( frame.Data, cursor ) ; 
            #endregion
                  {
                     #region AttributeOverrideArray: Extendable Bits
                    List<IeAttributeRecord> retvalue = new List<IeAttributeRecord>( 1024 );
                    for( Int32 i = 0; i < 1024; i++ )
                    {
                        if ( cursor.BitsLeft >= 16)
                        {
                            IeAttributeRecord item = new IeAttributeRecord();
                            item.Decode( frame, cursor, context );
                            retvalue.Add( item ) ;
                        }
                        else break;
                    }
                    AttributeOverrideArray = new ReadOnlyCollection<IeAttributeRecord>(retvalue); 
                 }
                   #endregion
        }
    }
}
