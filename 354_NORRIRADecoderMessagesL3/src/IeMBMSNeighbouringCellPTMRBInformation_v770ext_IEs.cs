/*
 * Decodes an extension sequence that holds one optional neighbouring-cell SCCPCH list. Decode
 * first reads a one-entry presence bitmap from the shared cursor, then decodes the list only when
 * that entry is enabled. Both reads use the same frame, cursor and context, so the bitmap has to
 * be consumed before the list.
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
    //  * ASN.1 of MBMSNeighbouringCellPTMRBInformation-v770ext-IEs: Page:1314(ASN.1 v10.4.0) 
    //  * ASN1 last modification: 2016-12-27T19:09:00.00Z
    //  */
    //MBMSNeighbouringCellPTMRBInformation-v770ext-IEs ::= SEQUENCE {
    //    neighbouringCellSCCPCHList      MBMS-NeighbouringCellSCCPCHList-v770ext    OPTIONAL
    //}

    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs
    {
        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Stays null unless Decode found bit 0 of the presence bitmap enabled, so test it for
        /// null, or check BitmapOfOptionalFlags, before use.
        /// </summary>
        public IeMBMS_NeighbouringCellSCCPCHList_v770ext OptionalneighbouringCellSCCPCHList { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap oBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The count of 1 matches the single OPTIONAL field of this sequence, and flag index 0
            // refers to it.
            oBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = oBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBMS_NeighbouringCellSCCPCHList_v770ext OptionalneighbouringCellSCCPCHList = new IeMBMS_NeighbouringCellSCCPCHList_v770ext();
                // Decoding continues from where the bitmap left the cursor, so the list's bits
                // start right after the presence flag.
                OptionalneighbouringCellSCCPCHList.Decode(frame, cursor, context);
                this.OptionalneighbouringCellSCCPCHList = OptionalneighbouringCellSCCPCHList;
            }

        }
    }
    #endregion
}
