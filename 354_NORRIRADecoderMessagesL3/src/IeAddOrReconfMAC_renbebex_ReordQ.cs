/*
 * Decodes an element with two optional lists whose presence is given by a two-flag bitmap that is
 * read first. The bitmap and then each present list are decoded from the same frame and cursor, so
 * the steps must follow the order of the fields in the data.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeAddOrReconfMAC_renbebex_ReordQ
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public  IeMAC_renbebex_AddReconfReordQ_List Optionalmac_renbebex_AddReconfQueue_List { get; internal set;}
        public  IeMAC_renbebex_DelReordQ_List Optionaldummy { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The last argument sizes the bitmap to two flags, one for each optional property
            // below.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var mac_renbebex_AddReconfQueue_List = new IeMAC_renbebex_AddReconfReordQ_List();
                mac_renbebex_AddReconfQueue_List.Decode(frame, cursor, context);
                this.Optionalmac_renbebex_AddReconfQueue_List = mac_renbebex_AddReconfQueue_List;}
            // Flag 1 is checked independently of flag 0, so either list, both lists or neither may
            // be set, and an absent list stays null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                var dummy = new IeMAC_renbebex_DelReordQ_List();
                dummy.Decode(frame, cursor, context);
                this.Optionaldummy = dummy;}
        }
    }
}
