/*
 * Decodes an extension group with a single optional element. A one-flag presence bitmap is read
 * first from the shared cursor. Only when flag 0 is set does the cell-list element decode its own
 * bits next. When the flag is clear, OptionalnewInterFreqCellList is left untouched, which is null
 * on a fresh instance, so readers must test it before use.
 */
#region [RRC] MeasurementControl_v7b0ext_IEs

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>MeasurementControl_v7b0ext_IEs</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControl_v7b0ext_IEs
    {

        //====================================
        // Properties
        //====================================

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Assigned only when flag 0 is set during Decode.
        /// </summary>
        public IeNewInterFreqCellList_v7b0ext OptionalnewInterFreqCellList { get; internal set; }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                // The count 1 matches the single optional property. The bitmap is read before any
                // element because the flags come ahead of the data in the stream.
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeNewInterFreqCellList_v7b0ext newInterFreqCellList = new IeNewInterFreqCellList_v7b0ext();
                newInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalnewInterFreqCellList = newInterFreqCellList;
            }
        }
        // End Of 'Decode' method

    }
}
#endregion
