/*
 * Decodes an extension that holds a single optional reordering-queue element. The element is gated
 * by a one-flag presence bitmap, which is read first and kept for callers.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeHSDSCH_Info_TDD128_v9c0ext
    {
        /// <summary>
        /// Kept so callers can inspect the raw presence flags, not only whether the optional
        /// property is null.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public  IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext Optionalmac_renbebex { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // One presence flag comes before the optional field. When the flag check fails,
            // nothing more is read here and Optionalmac_renbebex stays null.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            // When flag 0 passes, the nested element is decoded directly after the bitmap at the
            // same cursor.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var mac_renbebex = new IeAddOrReconfMAC_renbebex_ReordQ_TDD128_v9c0ext();
                mac_renbebex.Decode(frame, cursor, context);
                this.Optionalmac_renbebex = mac_renbebex;}
        }
    }
}
