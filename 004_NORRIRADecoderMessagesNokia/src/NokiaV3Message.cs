/*
 * Identifies Nokia V3 frames from their first three bytes (discriminator, version, key) and
 * decodes the common header that derived message types build on. IdentifyMessage reads the key,
 * skips an optional tracking timer and two more bytes, and tries, in order: a legacy FTD lookup,
 * an SDCCH/FACCH lookup, producer-specific V34/V32 lookups, and the generic NokiaV3Message lookup,
 * falling back to a bare NokiaV3Message. A key of 255/255/255 is handed to the generic internal
 * message decoder instead. The constructor fixes ProtocolVersion from the producer, and derived
 * decoders pass it on to their element decoders. The parameterless DecodeMessage runs the virtual
 * overload once with a fresh cursor; derived overrides call the base first and then read their own
 * fields from the same cursor.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This message represents all messages in Nokia V3 version. 
    /// </summary>
    [Message(MessageIdentity.NokiaV3Message), ParentMessage(0, typeof(DecodedMessage)), MessagePathAttribute("Mode Reports;Nokia")]
    [Serializable]
    public class NokiaV3Message : DecodedMessage
    {
        /// <summary>
        /// Declares the message entities.
        /// </summary>
        internal enum Entity
        {
            /// <summary>
            /// Control message.
            /// </summary>
            Control = 0,
            /// <summary>
            /// GSM layer 1 message.
            /// </summary>
            GsmLayer1 = 1,
            /// <summary>
            /// GSM or GPRS message.
            /// </summary>
            Gsm = 2,
            /// <summary>
            /// WcdmaLayer1 message 
            /// </summary>
            WcdmaLayer1 = 3,
            /// <summary>
            /// WCDMA message 
            /// </summary>
            Wcdma = 4,
            /// <summary>
            /// Core message 
            /// </summary>
            Core =5
        }

        #region Static Members

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Signature must be this way")]
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
#pragma warning restore 1591
            // Non-DataFrames and frames under 2 bytes produce no message at all; a 2-byte frame
            // passes this check but stops at the next length check.
            if (!(frame is DataFrame) || ((DataFrame)frame).Length < 2)
                return null;

            // Set before any branch so relayed content defaults to Layer3Message; the 255 branch
            // replaces it with GenericInternalMessage.
            context.SetActiveRelayedDecoderRootType(typeof(Layer3Message));
            // Without a supplied cursor, one sized to the frame is created, so the key bytes below
            // are read through it.
            if (cursor == null)
                cursor = new Cursor<Byte>(((DataFrame)frame).Length, false);

            // A 2-byte frame cannot hold the full key, so a bare NokiaV3Message is returned
            // without any lookup.
            if (((DataFrame)frame).Length < 3)
                return InternalCreateMessage(manager, frame, typeof(NokiaV3Message));

            // Each read advances the cursor one byte, so after these three reads it sits at byte
            // 3, the tracking timer flag.
            byte discriminator = ((DataFrame)frame).Data.ToByteBigEndian(cursor);
            byte version = ((DataFrame)frame).Data.ToByteBigEndian(cursor);
            byte key = ((DataFrame)frame).Data.ToByteBigEndian(cursor);
            DataModel.Message message = null;

            // An all-0xFF key marks a generic internal payload; DecodeMessage tests the same
            // pattern and skips these 24 bits rather than parsing a header.
            if (discriminator == 255 && version == 255 && key == 255)
            {
                // A placeholder NokiaV3Message with an Undefined identity is wrapped in the
                // context, and PayloadStart records the bit position just after the key.
                GenericInternalIdentificationContext messageContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Undefined, frame));
                messageContext.PayloadStart = cursor.BitPosition;
                context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                message = Messages.Internal.GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, messageContext, typeof(GenericInternalMessage));
            }
            else
            {
                // The lookup key is a separate array, so the V31 transform below changes only it,
                // while the special-case tests further down still use the raw bytes.
                byte[] nextKey = new byte[3];
                nextKey[0] = discriminator;
                nextKey[1] = version;
                nextKey[2] = key;

                // Some probes send nas-gateway protocol version 3 messages with a discriminator that says version 3.1 so
                // we cannot know by checking the discriminator but must know the probe type.
                if (((DataFrame)frame).ProducerIdentity == ProducerIdentity.ProducerGateway_V31)
                {
                    // Transform the key to Version 31.
                    nextKey = TransformKeyToVersion31(nextKey);
                }

                // Byte 3 is the tracking timer flag, so a 3-byte frame stops here with a bare
                // message.
                if (((DataFrame)frame).Length < 4)
                    return InternalCreateMessage(manager, frame, typeof(NokiaV3Message));

                // A non-zero flag means a 4-byte timer follows; two more bytes are always skipped.
                // With flag 0 the cursor moves from byte 4 to byte 6; with flag 1 it moves to byte
                // 10.
                byte trackingTimerPresent = ((DataFrame)frame).Data.ToByteBigEndian(cursor);
                if (trackingTimerPresent != 0)
                    cursor.BitPosition += 32;
                cursor.BitPosition += 16;

                // For 5/18/0 from these two producers, one legacy key byte is read, 4 bytes are
                // skipped, and that byte alone selects the subtype.
                if (discriminator == 5 && version == 18 && key == 0 &&
                    (((DataFrame)frame).ProducerIdentity == ProducerIdentity.ProducerGateway_V31 || ((DataFrame)frame).ProducerIdentity == ProducerIdentity.ProducerAndroid))
                {
                    byte legacyKey = ((DataFrame)frame).Data.ToByteBigEndian(cursor);
                    cursor.BitPosition += 32;
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyFtdMessage), context, (int)legacyKey);
                }
                else if (discriminator == 2 && version == 14 && ((key == (uint)Entity.Control || key == (uint)Entity.GsmLayer1)) && ((DataFrame)frame).Length >= 13)
                {
                    // Recomputes the cursor position by index: 3 key bytes, the flag and 2 skipped
                    // bytes give 6, or 10 when the timer is present; the reads below do not move
                    // the cursor.
                    int startPoint = 6;
                    if (trackingTimerPresent != 0)
                        startPoint += 4;

                    byte messageGroup = ((DataFrame)frame).Data[startPoint];
                    byte messageSubType = ((DataFrame)frame).Data[startPoint + 1];

                    // Only even subtypes in groups 3 or 4 qualify; anything else leaves message
                    // null and falls through to the general lookups.
                    if ((messageSubType & 1) == 0 && (messageGroup == 3 || messageGroup == 4))
                    {
                        message = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaV3GsmSdcchFacchMessage), context, (int)key);
                    }
                }

                // LaptopV34 frames try the V34 table and then V32, V32_S frames try only V32, and
                // any other producer skips straight to the generic lookup.
                if (message == null)
                {
                    switch (((DataFrame)frame).ProducerIdentity)
                    {
                        case ProducerIdentity.ProducerLaptopV34:
                            message = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaV34Message), context, nextKey);
                            if (message == null)
                                message = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaV32Message), context, nextKey);
                            break;
                        case ProducerIdentity.ProducerV32_S:
                            message = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaV32Message), context, nextKey);
                            break;
                    }
                }

                if (message == null)
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaV3Message), context, nextKey);
            }


            // A failed lookup still yields a NokiaV3Message, so identification reaches a bare
            // message instead of null once the frame passes the first check.
            return message ?? InternalCreateMessage(manager, frame, typeof(NokiaV3Message));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initiates an instance of type NokiaMessage
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected NokiaV3Message(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
#pragma warning restore 1591
            // Determine Protocol version based on Producer identification
            switch (frame.ProducerIdentity)
            {
                // Gateway_V31 maps to 30 and Android to 31, and any unlisted producer gets 34, the
                // same as LaptopV34.
                case ProducerIdentity.ProducerGateway_V31:
                    this.ProtocolVersion = 30;
                    break;
                case ProducerIdentity.ProducerAndroid:
                    this.ProtocolVersion = 31;
                    break;
                case ProducerIdentity.ProducerV32_S:
                    this.ProtocolVersion = 32;
                    break;
                case ProducerIdentity.ProducerLaptopV34:
                    this.ProtocolVersion = 34;
                    break;
                default:
                    this.ProtocolVersion = 34;
                    break;
            }
        }


        #endregion

        #region Decode

        /// <summary>
        /// Internal decode message method.
        /// </summary>
        /// <param name="frame">Origin frame</param>
        /// <param name="cursor">Decode cursor</param>
        /// <param name="context">Our context </param>
#pragma warning restore 1587
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Count > 2 guarantees the three bytes exist before they are compared; in the 0xFF
            // case NokiaHeader stays null.
            if (frame.Data.Count > 2 && frame.Data[0] == 0xff && frame.Data[1] == 0xff && frame.Data[2] == 0xff)
            {
                cursor.BitPosition += 24;
            }
            else
            {
                // Derived overrides read their fields right after calling this method, so the
                // header has to be consumed from the shared cursor here first.
                IeNokiaV3StdHeader nokiaHeader = new IeNokiaV3StdHeader();

                nokiaHeader.Decode(frame, cursor, context);
                this.NokiaHeader = nokiaHeader;
            }
        }


        #endregion
        #region Properties

        /// <summary>
        /// The message header
        /// </summary>
        public IeNokiaV3StdHeader NokiaHeader
        {
            get { return this.nokiaHeader; }
            private set { this.nokiaHeader = value; }
        }
        /// <summary>
        /// Null until DecodeMessage runs, and it stays null for all-0xFF frames.
        /// </summary>
        private IeNokiaV3StdHeader nokiaHeader = null;

        /// <summary>
        /// The Protocol version of this message. 
        /// this value is useful since some abilities are different in different versions. 
        /// </summary>
        public uint ProtocolVersion
        {
            get { return protocolVersion; }
            private set { protocolVersion = value; }
        }
        /// <summary>
        /// The constructor's switch covers every producer through its default branch, so this 0 is
        /// always overwritten.
        /// </summary>
        private uint protocolVersion = 0;
        #endregion


        #region Internal methods
        /// <summary>
        /// Creates an instance of type NokiaMessageXX.
        /// This method is used by the Message Identification routines.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The 255 branch of IdentifyMessage uses this to build its placeholder with an
            // Undefined identity.
            return new NokiaV3Message(identity, frame);
        }

        /// <summary>
        /// Walks the same layout by index: flag at byte 3, optional 4-byte timer, 2 skipped bytes,
        /// then a type byte (low nibble) and a message type. Only type 9 with message type 1
        /// continues; one byte is skipped and the low 3 bits of the next give the transfer type.
        /// Example: with flag 0, type is byte 6, message type byte 7, and transfer type byte 9.
        /// </summary>
        protected static MessageDirection CalculateNokiaV3SmsDirection(DataFrame frame)
        {
            byte transferType;
            int index = 3;
            int maxData = frame.Data.Count;

            // With 4 bytes or fewer there is nothing after the flag, so no direction can be found.
            if (maxData <= 4)
                return MessageDirection.None;

            byte trackingTimerPresent = frame.Data[index++];
            if (trackingTimerPresent != 0)
                index += 4;

            index += 2;

            // Ensures both type bytes and at least one byte after them exist before indexing.
            if ((index + 2) >= maxData)
                return MessageDirection.None;

            byte type = (byte)(frame.Data[index++] & 0x0F);
            byte messageType = frame.Data[index++];

            if (type != 0x09 || messageType != 0x01)
                return MessageDirection.None;

            // Ensures the skipped byte and the transfer type byte are both in range.
            if (frame.Data.Count <= index + 2)
                return MessageDirection.None;

            index++;
            transferType = (byte)(frame.Data[index++] & 0x07);

            // Even values 0–6 map to LeftRight and 1, 3, 5 to RightLeft; 7 gives None.
            switch (transferType)
            {
                case 0:
                case 2:
                case 4:
                case 6:
                    return MessageDirection.LeftRight;
                case 1:
                case 3:
                case 5:
                    return MessageDirection.RightLeft;
                default:
                    return MessageDirection.None;
            }
        }

        /// <summary>
        /// Example: T1prim=1, T3=10, T2=5 gives (26+10-5)%26 = 5, then 51*5+10 = 265, plus 1326*1 =
        /// 1591. Values above the checked bounds return 0.
        /// </summary>
        protected static uint CalculateFrameNumberFromStartingTime(IeStartingTime startingTime)
        {
            // T3 between 0 and 50, T2 between 0 and 25 and T1prim between 0 and 30
            if(startingTime.T1prim <= 31 && startingTime.T3 <= 51 && startingTime.T2 <= 26)
                // FN = 51 * ((26 + T3 – T2) modulo 26) + T3 + 1326*T1prim
                return (uint)(51 * ((26 + startingTime.T3 - startingTime.T2) % 26)  + startingTime.T3) + (uint)(1326 * startingTime.T1prim);
            return 0;
        }
        #endregion


        /// <summary>
        /// Does the decoding of a message. This is used by the message framework.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            // IsDecoded is set only after decoding returns, so a decode that throws leaves it
            // false and is retried on the next call.
            if (!this.IsDecoded)
            {
                var frame = this.Frame as DataFrame;
                // A new cursor over the whole frame lets the virtual overload read the key bytes
                // and header from the frame start.
                Cursor cursor = new Cursor<Byte>(frame.Length, false);
                this.DecodeMessage(frame, cursor, base.Context);
                this.IsDecoded = true;
            }
        }

        /// <summary>
        /// Removes ancient and legacy information from key and returns the cleaned key. 
        /// </summary>
        private static byte[] TransformKeyToVersion31(byte[] key)
        {
            // The clone keeps the caller's array unchanged. Only the Wcdma entity (4) is
            // rewritten: second byte 0x0b becomes 0x0e when the third byte is 0x00 or 0x01, for
            // example {4,0x0b,0x01} becomes {4,0x0e,0x01}.
            byte[] key31 = key.Clone() as byte[];
            if (key.Rank == 1 && key.Length == 3)
            {
                switch ((NokiaV3Message.Entity)key[0])
                {
                    case NokiaV3Message.Entity.Control:
                    case NokiaV3Message.Entity.GsmLayer1:
                    case NokiaV3Message.Entity.Gsm:
                    case NokiaV3Message.Entity.WcdmaLayer1:
                    case NokiaV3Message.Entity.Core:
                        break;
                    case NokiaV3Message.Entity.Wcdma:
                        {
                            byte firstKeyByte = key[1];
                            byte secondKeyByte = key[2];

                            if (firstKeyByte == 0x0b && secondKeyByte == 0x00)
                                key31[1] = 0x0e;

                            if (firstKeyByte == 0x0b && secondKeyByte == 0x01)
                            {
                                key31[1] = 0x0e;
                            }
                        }
                        break;
                    // Keys whose first byte is not a known entity are returned unchanged.
                    default:
                        break;
                }
            }

            return key31;
        }
    }
}
