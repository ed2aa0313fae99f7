/*
 * Decodes a reordering-queue add/reconfigure record from the shared cursor. It reads, in this
 * order, a one-flag presence bitmap, a queue ID, a 4-bit release timer, an optional 2-bit reset
 * timer and a 3-bit window size. The bitmap goes first because its flag 0 decides whether the
 * reset-timer bits are present.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_renbebex_AddReconfReordQ
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMAC_renbebex_QueueId mac_renbebex_QueueId { get; internal set; }
        public T1_ReleaseTimer reorderingReleaseTimer { get; internal set; }
        /// <summary>
        /// Nullable, so an absent reset timer is null rather than the enum's zero value.
        /// </summary>
        public Treset_ResetTimer? OptionalreorderingResetTimer { get; internal set; }
        public MAC_hs_WindowSize mac_renbebexWindowSize { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            lBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
            IeMAC_renbebex_QueueId lmac_renbebex_QueueId = new IeMAC_renbebex_QueueId();
            lmac_renbebex_QueueId.Decode(frame, cursor, context);
            mac_renbebex_QueueId = lmac_renbebex_QueueId;
            int lreorderingReleaseTimer = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            // The 4-bit value is cast without a range check, so unnamed values survive as bare
            // numbers.
            reorderingReleaseTimer = (T1_ReleaseTimer)lreorderingReleaseTimer;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int lreorderingResetTimer = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                OptionalreorderingResetTimer = (Treset_ResetTimer)lreorderingResetTimer;
            }
            int lmac_renbebexWindowSize = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            // Three bits give raw values 0 to 7, cast straight to the window-size enum.
            mac_renbebexWindowSize = (MAC_hs_WindowSize)lmac_renbebexWindowSize;
        }
    }
}
