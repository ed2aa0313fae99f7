using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeS_RNTI_2
    {
        #region Properties

        /// <summary>
        /// s-RNTI-2,8, &#9;BIT STRING (SIZE (10)),0
        /// </summary>
        public ushort S_RNTI_2 { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            S_RNTI_2 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            #endregion
        }
    }
}
