using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// MBMS-L1CombiningTransmTimeDiff INTEGER
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeMBMS_L1CombiningTransmTimeDiff
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// MBMS-L1CombiningTransmTimeDiff (0..3)
        /// </summary>
        public byte MBMS_L1CombiningTransmTimeDiff { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            //MBMS-L1CombiningTransmTimeDiff
            MBMS_L1CombiningTransmTimeDiff = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);	    }
	    #endregion
    }
}
