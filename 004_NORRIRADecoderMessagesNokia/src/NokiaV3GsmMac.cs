/*
 * Identifies and decodes the GSM MAC messages carried in NokiaV3 frames: downlink and uplink PDUs,
 * and PRACH and EGPRS PRACH bursts. Every IdentifyMessage follows one pattern. It rejects a null
 * cursor, sets the direction in the shared identification context, moves the cursor to the payload
 * and stores that bit as PayloadStart. It then relays to Layer3Message with a fresh instance of
 * its own class, limiting the search to one GPRS message type. The PDU classes start the payload
 * where the cursor already is, while the two PRACH classes first skip a header. During decoding,
 * the PRACH classes read a starting time and store the derived frame number in Context.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    #region -- NokiaV3GsmMacPduDownlink ------------------------------------
    /// <summary>
    /// Child of NokiaV3Message under the byte array 2, 0, 0; the uplink class uses 2, 0, 1.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3GsmMacPduDownlink)]
    [ParentMessageAttribute(new byte[] { 2, 0, 0 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3GsmMacPduDownlink : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Null when frame is not a DataFrame; it is passed on unchecked.
            DataFrame relayedFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
                originalContext.Direction = MessageDirection.Downlink;
            }
            
            // No header is skipped for PDUs, so the payload begins at the bit where the caller
            // left the cursor.
            originalContext.PayloadStart = cursor.BitPosition;
            
            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3GsmMacPduDownlink, frame));

            // Only GprsRlcMacDownlinkMessage types are offered to layer 3 identification, matching
            // the downlink direction set above.
            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(GprsRlcMacDownlinkMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmMacPduDownlink(identity, frame);
        }
        #endregion

        #region -- Message interface ----------------------------------------
        // Only the base decoding runs; this class reads nothing of its own.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
        #endregion

        #region -- Constructors ---------------------------------------------
        protected NokiaV3GsmMacPduDownlink(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion


    #region -- NokiaV3GsmMacPduUplink --------------------------------------
    /// <summary>
    /// Mirror of the downlink class, with the uplink direction and GprsRlcMacUplinkMessage as the
    /// layer 3 target type.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3GsmMacPduUplink)]
    [ParentMessageAttribute(new byte[] { 2, 0, 1 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3GsmMacPduUplink : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame relayedFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
              originalContext.Direction = MessageDirection.Uplink;
            }
            
            originalContext.PayloadStart = cursor.BitPosition;
            
            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3GsmMacPduUplink, frame));
            
            // Layer 3 identification is limited to GprsRlcMacUplinkMessage types.
            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(GprsRlcMacUplinkMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmMacPduUplink(identity, frame);
        }
        #endregion

        #region -- Message interface ----------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
        #endregion

        #region -- Constructors ---------------------------------------------
        protected NokiaV3GsmMacPduUplink(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion


    #region -- NokiaV3GsmMacPrach ------------------------------------------
    /// <summary>
    /// Child of NokiaV3Message under the byte array 2, 2, 0, the same array NokiaV3GsmMacEgprsPrach
    /// uses.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3GsmMacPrach)]
    [ParentMessageAttribute(new byte[] { 2, 2, 0 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3GsmMacPrach : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame relayedFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
                originalContext.Direction = MessageDirection.Uplink;
            }

            // Skips 16 bits without reading them, so that the cursor lands on the block-type byte.
            cursor.BitPosition += 16;

            const byte NORMAL_BURST = 0;
            // The byte read here decides how far the header extends before the payload.
            byte blockType = DataBitConverter.ToByteBigEndian(relayedFrame.Data, cursor);
            // Counting only the explicit skips from a cursor at bit p: a block type of 0 puts the
            // payload start at p + 16 + 8 = p + 24, and any other value at p + 16 + 5 = p + 21.
            if (blockType != NORMAL_BURST)
            {
                cursor.BitPosition += 5;
            }
            else
            {
                cursor.BitPosition = cursor.BitPosition + 8;
            }
            
            originalContext.PayloadStart = cursor.BitPosition;
            
            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3GsmMacPrach, frame));
            
            // Layer 3 identification is limited to GprsPrachMessage types.
            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(GprsPrachMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmMacPrach(identity, frame);
        }
        #endregion

        #region -- Properties -----------------------------------------------
        // Filled in by DecodeMessage and not by IdentifyMessage.
        public IeStartingTime StartingTime { get; private set; }
        // The raw block-type byte: 0 selects an 8-bit skip, and any other value a 5-bit skip.
        public byte BlockType { get; private set; }
        #endregion

        #region -- Message interface ----------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                // The starting time is decoded first, at the cursor left by the base decoding.
                IeStartingTime startingTime = new IeStartingTime();
                startingTime.Decode(frame, cursor, context);
                StartingTime = startingTime;
                // The frame number derived from the starting time by
                // NokiaV3Message.CalculateFrameNumberFromStartingTime is stored in Context as a
                // UInt32 under NokiaV3_GSM_Starting_Frame_Index.
                Context.SetInformationElementUInt32(DecoderContextInformationUInt32.NokiaV3_GSM_Starting_Frame_Index, NokiaV3Message.CalculateFrameNumberFromStartingTime(StartingTime));
            }

            {
                // Follows the same rule as IdentifyMessage: block type 0 advances 8 bits, and any
                // other value advances 5.
                BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (BlockType == 0)
                {
                    cursor.BitPosition += 8;
                }
                else
                {
                    cursor.BitPosition += 5;
                }
            }

            // A further 5 bits are skipped whatever the block type is. Counting the explicit
            // skips, a block type of 0 moves the cursor 13 bits from where the byte was read, and
            // any other value moves it 10 bits.
            cursor.BitPosition += 5;
        }
        #endregion

        #region -- Constructors ---------------------------------------------
        protected NokiaV3GsmMacPrach(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion
    
    
    #region -- NokiaV3GsmMacEgprsPrach -------------------------------------
    /// <summary>
    /// Uses the same parent byte array 2, 2, 0 as NokiaV3GsmMacPrach, but relays to
    /// GprsEgprsPrachMessage.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3GsmMacEgprsPrach)]
    [ParentMessageAttribute(new byte[] { 2, 2, 0 }, typeof(NokiaV3Message))]
    [Serializable()]
    public class NokiaV3GsmMacEgprsPrach : NokiaV3Message
    {
        #region -- Class Factory interface ----------------------------------
        //  Identification in this phase of the given frame has to be done.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame relayedFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Cursor cannot be null", "cursor");
            }
            else
            {
                originalContext.Direction = MessageDirection.Uplink;
            }

            // Unlike NokiaV3GsmMacPrach, the header length is fixed here at 16 + 5 + 8 = 29 bits,
            // and no byte is read first. A cursor at bit p therefore gives a payload start of p +
            // 29.
            cursor.BitPosition = cursor.BitPosition + 16 + 5 + 8;
            originalContext.PayloadStart = cursor.BitPosition;
            
            //  From here we have to delegate the identification to further messages if necessary
            Layer3IdentificationContext relayedContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3GsmMacEgprsPrach, frame));

            return Layer3Message.IdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, relayedFrame, relayedContext, typeof(GprsEgprsPrachMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmMacEgprsPrach(identity, frame);
        }
        #endregion

        #region -- Properties -----------------------------------------------
        // Filled in by DecodeMessage.
        public IeStartingTime StartingTime { get; private set; }
        // The raw training-sequence byte read during decoding.
        public byte TrainingSequenceType { get; private set; }
        #endregion

        #region -- Message interface ----------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); 

            {
                IeStartingTime startingTime = new IeStartingTime();
                startingTime.Decode(frame, cursor, context);
                StartingTime = startingTime;
                // The derived frame number is stored under the same Context key that
                // NokiaV3GsmMacPrach uses.
                Context.SetInformationElementUInt32(DecoderContextInformationUInt32.NokiaV3_GSM_Starting_Frame_Index, NokiaV3Message.CalculateFrameNumberFromStartingTime(StartingTime));
            }
            
            {
                // Here the skip does depend on the byte: 0 advances 8 bits and any other value 5,
                // and no trailing 5-bit skip follows as it does in NokiaV3GsmMacPrach.
                TrainingSequenceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (TrainingSequenceType == 0)
                {
                    cursor.BitPosition += 8;
                }
                else
                {
                    cursor.BitPosition += 5;
                }
            }
        }
        #endregion

        #region -- Constructors ---------------------------------------------
        // Protected, so outside subclasses instances are built through CreateMessage.
        protected NokiaV3GsmMacEgprsPrach(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion
    }
    #endregion
}
