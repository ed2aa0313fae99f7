using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDigit
    {
        #region Properties

        /// <summary>
        /// Digit,8, &#9;INTEGER (0..11),1
        /// </summary>
        public byte Digit { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            Digit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            #endregion
        }
    }
}
