using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDPCH_FrameOffset
    {
        #region Properties

        /// <summary>
        /// dpch-FrameOffset,8
        /// </summary>
        public byte DPCH_FrameOffset { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            DPCH_FrameOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion
        }
    }
}
