using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: HandoverToUTRANCommand_v7d0ext_IEs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_v7d0ext_IEs
    {
        #region Choice & Optional Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { get; internal set; }
        #endregion

        /// <summary>
        /// IE: HandoverToUTRANCommand_v7d0ext_IEs
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
            bitmap__optionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmap__optionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var option__ul_EDCH_Information = new IeUL_EDCH_Information_ext();
                option__ul_EDCH_Information.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = option__ul_EDCH_Information;
            }
        }
    }
}
