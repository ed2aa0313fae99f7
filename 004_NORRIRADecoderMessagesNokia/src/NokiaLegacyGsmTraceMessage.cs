/*
 * Base class for legacy GSM trace messages. IdentifyMessage reads a hardware model byte and a
 * trace id from the frame header, remaps the id with ConvertToNewTraceId, and uses it to pick a
 * registered child message type. The static byte-pattern helpers let the GAN subclasses choose the
 * Layer 3 payload type; they read fixed indexes in the frame data. TraceIdRemappings is shared,
 * read-only lookup state used only by ConvertToNewTraceId.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This is the Legacy GSM Trace Message :
    /// </summary>
    [Serializable]
    [ParentMessage(0x00, typeof(NokiaLegacyTraceMessage))]
    [Message(MessageIdentity.TerminatedDataUndefined)]
    public class NokiaLegacyGsmTraceMessage : NokiaLegacyTraceMessage
    {
        /// <summary>
        /// Creates an instance of Nokia Legacy GSM trace message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyGsmTraceMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Returns true when the byte at index 11 is 0 to 23, 116 or 120; for example 20 gives true
        /// and 24 gives false. There is no length check here, so callers must ensure at least 12
        /// bytes, as the URR uplink subclass does before using this to choose GaLlRcMessage over
        /// GaLlCsrMessage.
        /// </summary>
        protected static bool IsGanChannelRc(DataFrame dataFrame)
        {
            if (dataFrame.Data[11] >= 0 && dataFrame.Data[11] <= 23)
            {
                return true;
            }
            else if (dataFrame.Data[11] == 116)
            {
                return true;
            }
            else if (dataFrame.Data[11] == 120)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the byte at index 10 is below 0x10 and the byte at index 11 equals 0x01;
        /// for example 0x06 then 0x01 gives true, and 0x11 then 0x01 gives false. Frames of 11
        /// bytes or fewer return false. The URLC subclasses use it together with
        /// IsGanUrlcTcpMessage: TCP and not PSR selects GaLlPsrMessage.
        /// </summary>
        protected static bool IsGanPsrDataMessage(DataFrame dataFrame)
        {
            bool isOfExpectedPattern = false;

            // IP's Protocol pattern is 10 (need total bytes >=12)
            if (dataFrame.Data.Count > 11)
            {
                int ipProtocolIndex = 10;
                int msgTypeIndexInTrace = 11;
                if ((int)dataFrame.Data[ipProtocolIndex] < 0x10)
                {
                    isOfExpectedPattern = dataFrame.Data[msgTypeIndexInTrace] == 0x01;
                }
            }

            return isOfExpectedPattern;
        }

        /// <summary>
        /// This metod tells whether payload is with TCP header or not
        /// </summary>
        /// <param name="dataFrame">dataframe for uplink or downlink</param>
        /// <returns>true in case if packet is TCP </returns>
        protected static bool IsGanUrlcTcpMessage(DataFrame dataFrame)
        {
            bool isOfExpectedPattern = false;
            // The byte at index 8 selects the rule, and index 11 is read only for three selector
            // values. Neither index is bounds-checked, so callers check Count > 11 first.
            byte datumTwelth = dataFrame.Data[8];

            switch (datumTwelth)
            {
                case 0x02:
                case 0x06:
                case 0x07:

                    byte datumThirteenth = dataFrame.Data[11];
                    if (datumThirteenth == 0x01 || datumThirteenth == 0x03)
                    {
                        isOfExpectedPattern = true;
                    }
                    else if (datumThirteenth >= 0x08 && datumThirteenth <= 0x0C)
                    {
                        isOfExpectedPattern = true;
                    }

                    // A match survives only when the frame is longer than 514 bytes. For example,
                    // selector 0x06 with byte 11 equal to 0x03 gives true for a 600-byte frame and
                    // false for a 400-byte frame.
                    if (isOfExpectedPattern && dataFrame.Data.Count - 2 <= 512)
                    {
                        isOfExpectedPattern = false;
                    }
                    break;

                // Any selector other than 0x02, 0x06 or 0x07 is treated as TCP without further
                // checks.
                default:
                    isOfExpectedPattern = true;
                    break;
            }

            return isOfExpectedPattern;
        }

        /// <summary>
        /// Identifies the l3 message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            // Whether the cursor is passed in or created here over the whole frame, the first 8
            // bits are skipped before the header fields.
            if (cursor != null)
            {
                cursor.BitPosition += 8;
            }
            else
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
                cursor.BitPosition += 8;
            }

            // The value read with width 7 is shifted left one place and cast to byte, so its
            // lowest bit is always 0. For example, a read of 0x31 gives 0x62, which is then used
            // as a HardwareType.
            byte hwModel = (byte)(DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 7) << 1);
            cursor.BitPosition += 1;
            int traceId = (int)(DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor));
            // The position left after these skips is where the GAN subclasses set PayloadStart, so
            // changing any skip moves every child's payload.
            cursor.BitPosition += 16;

            // Remap original trace ids to unified ids
            traceId = ConvertToNewTraceId((HardwareType)hwModel, traceId);

            // The remapped id is matched first against children registered under this class
            // through ParentMessage, such as 0x150003 to 0x150005. If none matches, the same id is
            // tried against the children of NokiaLegacyTraceMessage.
            Message result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyGsmTraceMessage), context, traceId);
            if (result == null)
            {
                result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyTraceMessage), context, traceId);
            }
            return result;
        }

        /// <summary>
        /// Creates an instance of Nokia Legacy GSM trace message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>Resulting Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyGsmTraceMessage(identity, frame);
        }

        /// <summary>
        /// DecodeMessage()
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Dictionary for mapping old Nokia trace IDs to the unified model specific ones
        /// </summary>
        private static Dictionary<int, int> TraceIdRemappings = new Dictionary<int, int>()
            {
                { 0xe30000, 0x10001 },
                { 0x1100000, 0x10001 },
                { 0x10d0000, 0x10001 },
                { 0x1110000, 0x10001 },
                { 0xed0000, 0x10001 },
                { 0xe20000, 0x10001 },
                { 0xc80000, 0x10001 },
                { 0x20c80000, 0x10001 },
                { 0xc90000, 0x10001 },
                { 0xa80000, 0x10001 },
                { 0xe20001, 0x20002 },
                { 0xc80001, 0x20002 },
                { 0x20c80001, 0x20002 },
                { 0xc90001, 0x20002 },
                { 0xa80001, 0x20002 },
                { 0xa80002, 0x30001 },
                { 0xc90002, 0x30001 },
                { 0x20c80002, 0x30001 },
                { 0xc80002, 0x30001 },
                { 0xe20002, 0x30001 },
                { 0xa80003, 0x30002 },
                { 0xc90003, 0x30002 },
                { 0x20c80003, 0x30002 },
                { 0xc80003, 0x30002 },
                { 0xe20003, 0x30002 },
                { 0xa80004, 0x30003 },
                { 0xc90004, 0x30003 },
                { 0x20c80004, 0x30003 },
                { 0xc80004, 0x30003 },
                { 0xe20004, 0x30003 },
                { 0x780007, 0x30004 },
                { 0x780006, 0x3000a },
                { 0x780001, 0x3000b },
                { 0x780003, 0x30007 },
                { 0x780005, 0x30009 },
                { 0x780004, 0x30008 },
            };

        /// <summary>
        /// Converts the supplied (hard coded) trace id to a unified (model-independent) trace id
        /// </summary>
        /// <param name="hwModel"></param>
        /// <param name="traceId"></param>
        /// <returns></returns>
        private static int ConvertToNewTraceId(HardwareType hwModel, int traceId)
        {
            // 0x20001 maps to 0x10001 for every hardware model, before any model check.
            switch (traceId)
            {
                case 0x20001:
                    return 0x010001;
                default:
                    break;
            }
            // For these three models, only 0x60002 is remapped; the dictionary is never consulted,
            // so 0xc80001 stays unchanged here.
            if (hwModel == HardwareType.Hardware6125 || hwModel == HardwareType.Hardware6630Or6680 || hwModel == HardwareType.Hardware6280)
            {
                switch (traceId)
                {
                    case 0x60002:
                        return 0x50002;

                    default:
                        return traceId;
                }
            }
            // The mapping is applied once, not repeated. For example, 0x40003 becomes 0x50001 and
            // is not then changed to 0x60001, while an incoming 0x50001 does become 0x60001.
            switch (traceId)
            {
                case 0x50003:
                    return 0x60003;

                case 0x50001:
                    return 0x60001;

                case 0x40003:
                    return 0x50001;

                case 0x40004:
                    return 0x40003;

                default:
                    // The dictionary is used only for ids not matched above, for example 0xc80001
                    // becomes 0x20002. Ids found nowhere are returned unchanged.
                    if (TraceIdRemappings.ContainsKey(traceId))
                    {
                        return TraceIdRemappings[traceId];
                    }
                    else
                    {
                        break;
                    }
            }
            return traceId;
        }
    }
}
