/*
 * Decodes an extension group with one optional value, hs_DSCH_TBSizeTable. A one-flag presence
 * bitmap is read from the shared cursor, and the nullable property is assigned only when flag 0 is
 * set; otherwise it keeps its earlier value, which is null on a fresh instance.
 */
#region [RRC] TransportChannelReconfiguration_v780ext_IEs

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>TransportChannelReconfiguration_v780ext_IEs</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_v780ext_IEs
    {

        //====================================
        // Properties
        //====================================

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// A nullable enum, so a clear flag can be told apart from every member value.
        /// </summary>
        public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                // The count 1 matches the single optional property, so only flag index 0 is valid.
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int value = 0;
                Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable) value;
            }
        }
        // End Of 'Decode' method

    }
}
#endregion
