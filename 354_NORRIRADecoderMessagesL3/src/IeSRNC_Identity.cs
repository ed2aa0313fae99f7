using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSRNC_Identity
    {
        #region Properties

        /// <summary>
        /// sRNC-Identity,8, &#9;BIT STRING (SIZE (12)),0
        /// </summary>
        public ushort SRNC_Identity { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            SRNC_Identity = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            #endregion
        }
    }
}
