/*
 * Decodes an extension group with two optional values guarded by a two-flag presence bitmap, which
 * is read first from the shared cursor. Flag 0 controls a one-bit value cast to SSDT_UL, and flag
 * 1 controls a cell-identity list that decodes itself. They are tested in that order because their
 * bits follow each other in the stream.
 */
#region [RRC] PhysicalChannelReconfiguration_v4b0ext_IEs

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>PhysicalChannelReconfiguration_v4b0ext_IEs</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_v4b0ext_IEs
    {

        //====================================
        // Properties
        //====================================

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Nullable, so null on a fresh instance means flag 0 was clear. When the flag is set, the
        /// property holds the member for 0 or 1 taken from a single bit.
        /// </summary>
        public SSDT_UL? Optionaldummy { get; internal set; }

        /// <summary>
        /// Assigned only when flag 1 is set. When flag 0 was also set, its bits start one bit
        /// later.
        /// </summary>
        public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List { get; internal set; }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // A one-bit read yields 0 or 1, the only values this cast can receive.
                int value = (int) DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionaldummy = (SSDT_UL) value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCellIdentity_PerRL_List cell_id_PerRL_List = new IeCellIdentity_PerRL_List();
                cell_id_PerRL_List.Decode(frame, cursor, context);
                this.Optionalcell_id_PerRL_List = cell_id_PerRL_List;
            }
        }
        // End Of 'Decode' method

    }
}
#endregion
