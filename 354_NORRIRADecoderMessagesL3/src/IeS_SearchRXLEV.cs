using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeS_SearchRXLEV
    {
        #region Properties

        /// <summary>
        /// s-SearchRXLEV,8
        /// </summary>
        public sbyte S_SearchRXLEV { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            S_SearchRXLEV = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 53);
            #endregion
        }
    }
}
