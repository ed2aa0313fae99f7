using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeThresholdCDMA2000' with extended type 'ThresholdCDMA2000'. 
    /// 3GPP 36.331
    /// Remarks: Satisfies alias IeCDMA2000-ThresholdList
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeThresholdCDMA2000 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeThresholdCDMA2000() 
        {
            
        }
        #endregion
    
        #region Elements
        /// <summary>
        /// Property for 'ThresholdCDMA2000' with type ThresholdCDMA2000.
        ///</summary>
        public byte ThresholdCDMA2000 { get; internal set; }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeThresholdCDMA2000'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' ThresholdCDMA2000' with type 'ThresholdCDMA2000'.
            ThresholdCDMA2000 = (byte) DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 );
        }
    }
}
