using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL3WcdmaRrcShcchUl
    {
        #region Properties

        /// <summary>
        /// wcdma-RRC-SHCCH-UL,0, &#9;WCDMA-RRC-SHCCH-UL,0
        /// </summary>
        public byte mt { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            context.PayloadStart = cursor.BitPosition;
            mt = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion
        }
    }
}
