using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDSCH_RNTI
    {
        #region Properties

        /// <summary>
        /// d-SCH-RNTI,16, &#9;BIT STRING (SIZE (16)),0
        /// </summary>
        public ushort DSCH_RNTI { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            DSCH_RNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            #endregion
        }
    }
}
