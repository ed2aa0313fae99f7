using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// NF-BO-Mismatch INTEGER
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeNF_BO_Mismatch
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// NF-BO-Mismatch (0..127)
        /// </summary>
        public byte NF_BO_Mismatch { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            //NF-BO-Mismatch
            NF_BO_Mismatch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);	    }
	    #endregion
    }
}
