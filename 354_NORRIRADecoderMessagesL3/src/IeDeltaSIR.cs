using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDeltaSIR
    {
        #region Properties

        /// <summary>
        /// deltaSIR,8, &#9;INTEGER (0..15),1
        /// </summary>
        public byte DeltaSIR { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            DeltaSIR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            #endregion
        }
    }
}
