using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeThresholdGERAN' with extended type 'ThresholdGERAN'. 
    /// 3GPP 36.331
    /// Remarks: Satisfies alias IeGERAN-ThresholdList
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeThresholdGERAN 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeThresholdGERAN() 
        {
            
        }
        #endregion
    
        #region Elements
        /// <summary>
        /// Property for 'ThresholdGERAN' with type ThresholdGERAN.
        ///</summary>
        public byte ThresholdGERAN { get; internal set; }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeThresholdGERAN'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' ThresholdGERAN' with type 'ThresholdGERAN'.
            ThresholdGERAN = (byte) DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 );
        }
    }
}
