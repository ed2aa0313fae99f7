using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeS_RNTI
    {
        #region Properties

        /// <summary>
        /// s-RNTI,8, &#9;BIT STRING (SIZE (20)),0
        /// </summary>
        public uint S_RNTI { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            S_RNTI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);
            #endregion
        }
    }
}
