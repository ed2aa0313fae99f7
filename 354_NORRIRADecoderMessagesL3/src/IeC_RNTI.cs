using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeC_RNTI
    {
        #region Properties

        /// <summary>
        /// C-RNTI,16, &#9;BIT STRING (SIZE (16)),0
        /// </summary>
        public ushort C_RNTI { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            C_RNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            #endregion
        }
    }
}
