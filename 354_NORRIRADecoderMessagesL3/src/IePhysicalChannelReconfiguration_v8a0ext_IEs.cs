/*
 * Decodes a one-member optional extension: a single-flag presence bitmap, followed by the downlink
 * HS-PDSCH element when that flag is set.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_v8a0ext_IEs
    {
        //-------------------------------------------------------------------------------------------
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information { get; internal set; }

        //-------------------------------------------------------------------------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // One flag, index 0, guards the only optional member. When it is clear nothing more is
            // read, Optionaldl_HSPDSCH_Information stays null, and the cursor is left just past
            // the bitmap.
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_HSPDSCH_Information_r8_ext2 _Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8_ext2();
                _Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = _Optionaldl_HSPDSCH_Information;
            }
        }
    }
}
