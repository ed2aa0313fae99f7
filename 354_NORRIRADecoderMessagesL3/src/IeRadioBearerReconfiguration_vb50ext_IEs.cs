/*
 * Decodes an extension sequence with one optional uplink OLTD info field. Decode reads a single
 * presence flag from the shared cursor and decodes the field only when that flag is enabled,
 * leaving it null otherwise. The bitmap is read first because the field's bits follow it.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Sequence Type
    // -------------------------------------------------------------------------
    // Sequence: 
    // Sequence
    // -------------------------------------------------------------------------
    // /* WCDMA RRC specification - 3GPP TS 25.331 Version 10.4.0 [Release 10]
    //  * https://www.etsi.org/deliver/etsi_ts/125300_125399/125331/10.04.00_60/ts_125331v100400p.pdf 
    //  * ASN.1 of RadioBearerReconfiguration-vb50ext-IEs
    //  * ASN1 last modification: 2016-12-27T19:09:00.00Z
    //  */
    //RadioBearerReconfiguration-vb50ext-IEs ::= SEQUENCE {
    //	ul-OLTD-InfoFDD		UL-OLTD-InfoFDD				OPTIONAL
    //}

    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_vb50ext_IEs
    {
        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Null when the presence flag was clear, so check it, or BitmapOfOptionalFlags, before
        /// use.
        /// </summary>
        public IeUL_OLTD_InfoFDD OptionalulOLTDInfoFDD { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap oBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // One flag for the one OPTIONAL field, and index 0 below refers to it.
            oBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = oBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_OLTD_InfoFDD OptionalulOLTDInfoFDD = new IeUL_OLTD_InfoFDD();
                // Reads from where the presence flag left the cursor, sharing the same context as
                // the bitmap read.
                OptionalulOLTDInfoFDD.Decode(frame, cursor, context);
                this.OptionalulOLTDInfoFDD = OptionalulOLTDInfoFDD;
            }

        }
    }
    #endregion
}
