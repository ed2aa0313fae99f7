using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// T-Reselection-S-Fine INTEGER
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeT_Reselection_S_Fine
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// T-Reselection-S-Fine (0..31)
        /// </summary>
        public byte T_Reselection_S_Fine { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            //T-Reselection-S-Fine
            T_Reselection_S_Fine = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);	    }
	    #endregion
    }
}
