/*
 * Decodes an element holding one optional multi-band list. A one-flag presence bitmap is read
 * first, and the list is decoded only when flag 0 is set. Both reads use the same frame and
 * cursor. When the flag is clear, OptionalmultiBandInfoList stays null.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqCarrierFreqInfo_v8h0
    {
        /// <summary>
        /// Presence bitmap filled at the start of Decode; its flag 0 decides whether a multi-band
        /// list follows in the frame.
        /// </summary>
        private IeAsn1OptionalBitmap BitmapOfOptionalFlags_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return BitmapOfOptionalFlags_backingField;
            }
            internal set
            {
                BitmapOfOptionalFlags_backingField = value;
            }
        }

        private IeMultiBandInfoList OptionalmultiBandInfoList_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public IeMultiBandInfoList OptionalmultiBandInfoList
        {
            get
            {
                return OptionalmultiBandInfoList_backingField;
            }
            internal set
            {
                OptionalmultiBandInfoList_backingField = value;
            }
        }

        /// <summary>
        /// Version: 0
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmp1 = new IeAsn1OptionalBitmap();
            tmp1.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmp1;
            // The bitmap has to be decoded before this check, since the list is read from the
            // cursor position the bitmap leaves behind.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMultiBandInfoList tmp2 = new IeMultiBandInfoList();
                tmp2.Decode(frame, cursor, context);
                OptionalmultiBandInfoList = tmp2;
            }
        }
    }
}
