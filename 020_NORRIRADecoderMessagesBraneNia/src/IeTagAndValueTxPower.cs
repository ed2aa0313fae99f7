namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// TxPower
    /// --------------------------------------------------------------------------------------
    /// This IE is a typical example of a non-standard GSM information element, which does not 
    /// begin with a length indicator or as a TLV. 
    /// The Name of the field indicate the function of the field accordinc to the spec.
    /// --------------------------------------------------------------------------------------
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTagAndValueTxPower {
        
        /// <summary>
        /// Member variable for TxPowerArray.
        /// </summary>
        private ReadOnlyCollection<IeTagAndValueTxPowerItem> m_txPowerArray;
        
        /// <summary>
        /// TxPowerArray
        /// </summary>
        public ReadOnlyCollection<IeTagAndValueTxPowerItem> TxPowerArray {
            get {
                if ((m_txPowerArray == null)) {
                    m_txPowerArray = new ReadOnlyCollection<IeTagAndValueTxPowerItem>(new List<IeTagAndValueTxPowerItem>());
                }
                return m_txPowerArray;
            }
            internal set {
                m_txPowerArray = value;
            }
        }
        
        /// <summary>
        /// Decode the Information Element.
        /// </summary>
        /// <param name="frame">The frame being decoded.</param>
        /// <param name="cursor">Cursor in the Frame</param>
        /// <param name="context">The context of the Decoder.</param>
        /// <param name="TestPointLength">Length of an IE.</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, uint TestPointLength) {
            List<IeTagAndValueTxPowerItem> txPowerList = new List<IeTagAndValueTxPowerItem>();
            while ((cursor.BitsLeft >= 8)) {
                IeTagAndValueTxPowerItem txPower = new IeTagAndValueTxPowerItem();
                
                txPower.Decode(frame, cursor, context, TestPointLength);
                txPowerList.Add(txPower);
            }
            TxPowerArray = new ReadOnlyCollection<IeTagAndValueTxPowerItem>(txPowerList);
        }
    }
}
