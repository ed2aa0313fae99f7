/*
 * Decodes an extension container holding one optional TDD128 downlink transport channel info list,
 * guarded by flag 0 of a one-flag presence bitmap that is read first.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_v9c0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDL_AddReconfTransChInfoList_TDD128_v9c0ext Optionaldl_AddReconfTransChInfoList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            map.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = map;
            // When the flag is clear, no further bits are consumed and
            // Optionaldl_AddReconfTransChInfoList stays null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_AddReconfTransChInfoList_TDD128_v9c0ext infoList = new IeDL_AddReconfTransChInfoList_TDD128_v9c0ext();
                infoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = infoList;
            }
        }
    }
}
