using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_TargetSIR
    {
        #region Properties

        /// <summary>
        /// ul-TargetSIR,8, &#9;INTEGER (0..63),0
        /// </summary>
        public byte UL_TargetSIR { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            UL_TargetSIR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            #endregion
        }
    }
}
