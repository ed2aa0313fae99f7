/*
 * Decodes an EUTRA frequency and a cell identity, with an optional frequency extension between
 * them. The one-flag presence bitmap is read before earfcn, even though its flag governs the field
 * that comes after earfcn, so the bitmap must stay first.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeEUTRA_SIAcquisition_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public  IeEARFCN earfcn { get; internal set;}

        public  IeEARFCNExtension OptionalearfcnExt { get; internal set;}

        public  IeEUTRA_PhysicalCellIdentity physicalCellIdentity { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var earfcn = new IeEARFCN();
            earfcn.Decode(frame, cursor, context);
            this.earfcn = earfcn;

            // The extension is read only when flag 0 passes. Otherwise OptionalearfcnExt stays
            // null and physicalCellIdentity is read directly after earfcn.
            if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var earfcnExt = new IeEARFCNExtension();
                earfcnExt.Decode(frame, cursor, context);
                this.OptionalearfcnExt = earfcnExt;}
            var physicalCellIdentity = new IeEUTRA_PhysicalCellIdentity();
            physicalCellIdentity.Decode(frame, cursor, context);
            this.physicalCellIdentity = physicalCellIdentity;
        }
    }

}
