using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBLER_QualityValue
    {
        #region Properties

        /// <summary>
        /// BLER-QualityValue,8
        /// </summary>
        public sbyte BLER_QualityValue { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            BLER_QualityValue = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 63);
            #endregion
        }
    }
}
