/*
 * Decodes an extension group holding two optional downlink elements. A two-flag presence bitmap is
 * read first from the shared cursor. Flag 0 then gates the secondary-cell element and flag 1 gates
 * the dl_HSPDSCH_Information element, each decoding its own bits in turn. Both elements read from
 * the same cursor, so swapping the two checks would hand each decoder the other's bits.
 */
#region [RRC] RadioBearerReconfiguration_v890ext_IEs

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>RadioBearerReconfiguration_v890ext_IEs</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_v890ext_IEs
    {

        //====================================
        // Properties
        //====================================

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Assigned only when flag 0 is set; its bits come straight after the two bitmap bits.
        /// </summary>
        public IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext { get; internal set; }

        /// <summary>
        /// Assigned only when flag 1 is set. When flag 0 was also set, its bits follow the
        /// secondary-cell element.
        /// </summary>
        public IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information { get; internal set; }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                // The count 2 matches the two optional properties, flags 0 and 1.
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_SecondaryCellInfoFDD_v890ext dl_SecondaryCellInfoFDD_v890ext = new IeDL_SecondaryCellInfoFDD_v890ext();
                dl_SecondaryCellInfoFDD_v890ext.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD_v890ext = dl_SecondaryCellInfoFDD_v890ext;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDL_HSPDSCH_Information_r8_ext dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8_ext();
                dl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = dl_HSPDSCH_Information;
            }
        }
        // End Of 'Decode' method

    }
}
#endregion
