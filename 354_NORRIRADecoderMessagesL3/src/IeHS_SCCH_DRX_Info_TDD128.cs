/*
 * Decodes TDD128 HS-SCCH DRX settings: a one-flag presence bitmap, a 3-bit cycle value cast to its
 * enum, an optional 4-bit inactivity threshold read only when flag 0 is set, and then a 6-bit
 * offset.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_DRX_Info_TDD128
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public ControlChannelDRXCycle_TDD128 hS_SCCH_DRX_Cycle { get; internal set; }

        /// <summary>
        /// Nullable so that absence can be told apart from the enum's zero value; it stays null
        /// when flag 0 is clear.
        /// </summary>
        public HS_SCCH_DRX_InactivityThreshold_TDD128? OptionalhS_SCCH_DRX_InactivityThreshold { get; internal set; }

        public byte hS_SCCH_DRX_Offset { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            map.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = map;
            int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.hS_SCCH_DRX_Cycle = (ControlChannelDRXCycle_TDD128)num;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalhS_SCCH_DRX_InactivityThreshold = new HS_SCCH_DRX_InactivityThreshold_TDD128?((HS_SCCH_DRX_InactivityThreshold_TDD128)num2);
            }
            // Read whether or not the threshold was present, so its position in the stream shifts
            // by 4 bits; the 6-bit width gives a range of 0 to 63.
            this.hS_SCCH_DRX_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
}
