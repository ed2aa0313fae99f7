using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: SysInfoTypeSB1_v6b0ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoTypeSB1_v6b0ext
    {
        #region Choice & Optional Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeExtSIBTypeInfoSchedulingInfo_List OptionalextSIBTypeInfoSchedulingInfo_List { get; internal set; }
        #endregion

        /// <summary>
        /// IE: SysInfoTypeSB1_v6b0ext
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
            bitmap__optionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmap__optionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var option__extSIBTypeInfoSchedulingInfo_List = new IeExtSIBTypeInfoSchedulingInfo_List();
                option__extSIBTypeInfoSchedulingInfo_List.Decode(frame, cursor, context);
                OptionalextSIBTypeInfoSchedulingInfo_List = option__extSIBTypeInfoSchedulingInfo_List;
            }
        }
    }
}
