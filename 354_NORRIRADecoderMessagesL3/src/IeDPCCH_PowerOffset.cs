using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDPCCH_PowerOffset
    {
        #region Properties

        /// <summary>
        /// DPCCH-PowerOffset,8
        /// </summary>
        public sbyte DPCCH_PowerOffset { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            DPCCH_PowerOffset = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 82);
            #endregion
        }
    }
}
