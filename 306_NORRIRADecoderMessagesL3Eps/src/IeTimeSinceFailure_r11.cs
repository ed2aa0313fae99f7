using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeTimeSinceFailure_r11' with extended type 'TimeSinceFailure_r11'. 
    /// 3GPP 36.331
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeTimeSinceFailure_r11 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeTimeSinceFailure_r11() 
        {
            
        }
        #endregion
    
        #region Elements
        /// <summary>
        /// Property for 'TimeSinceFailure_r11' with type TimeSinceFailure_r11.
        ///</summary>
        public uint TimeSinceFailure_r11 { get; internal set; }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeTimeSinceFailure_r11'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' TimeSinceFailure_r11' with type 'TimeSinceFailure_r11'.
            TimeSinceFailure_r11 = DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 18 );
        }
    }
}
