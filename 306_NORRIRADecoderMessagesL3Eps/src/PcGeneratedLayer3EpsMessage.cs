/*
 * Entry point for generated EPS layer 3 frames. IdentifyMessage reads the leading type byte and
 * maps it through two static tables to a base message type and a default direction. It stores that
 * direction and the payload start in a Layer3IdentificationContext, then relays identification to
 * Layer3Message with the base type. The static constructor fills both tables before any lookup.
 * Decoding runs once per instance and, in this base form, only steps the cursor past one byte.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps.Enums;
    
    
    /// <summary>
    /// The base message for all generated EPS L3 messages.
    /// </summary>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0)]
    [ParentMessageAttribute(0, typeof(NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage))]
    [Serializable()]
    public class PcGeneratedLayer3EpsMessage : NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage
    {
        /// <summary>
        /// Maps the type byte to the message family that identification continues with; a key
        /// missing here makes IdentifyMessage return null.
        /// </summary>
        private static Dictionary<GeneratedMessageType, Type> baseTypeTable;
        
        /// <summary>
        /// Default direction for each type, used only when the frame carries no direction of its
        /// own; missing keys give MessageDirection.Unknown.
        /// </summary>
        private static Dictionary<GeneratedMessageType, MessageDirection> directionTable;

        /// <summary>
        /// Attempts to identify a message based on the supplied cursor and frame.
        /// </summary>
        /// <param name="manager">The identification manager.</param>
        /// <param name="cursor">A reference to the page of data from the main data stream to decode</param>
        /// <param name="frame">The data frame to process</param>
        /// <param name="originalContext">The context that was used when identifying this message</param>
        /// <returns>Returns the identified message or null if the message could not be identified.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // A frame that is not a DataFrame gives null here and fails at the first Length or
            // Data access below.
            DataFrame dataFrame = (frame as DataFrame);
            
            if ((cursor == null))
            {
                // Without a supplied cursor, reading starts at the beginning of the frame's data
                // and spans its full length.
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            
            // Wraps the caller's context together with a message of identity 0 created over the
            // same frame.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage((MessageIdentity)0, frame));
            // The byte at the cursor, read big-endian, is the key for both lookup tables.
            GeneratedMessageType msgType = ((GeneratedMessageType)(DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor)));
            Type baseType = LookupBaseMessage(msgType);
            
            // Use the direction carried by the incoming frame when it has one
            DataFrameWithDirection localDataFrame = (frame as NORRIRA.Decoder.Framework.DataFrameWithDirection);
            
            // A real direction on the frame wins. Otherwise the table decides: for example,
            // CCCH_UL gives Uplink and an unlisted type gives Unknown.
            if (((localDataFrame != null) 
                        && (localDataFrame.Direction != MessageDirection.Unknown)))
            {
                context.Direction = localDataFrame.Direction;
            }
            else
            {
                context.Direction = LookupMessageDirection(msgType);
            }
            
            // Records the cursor's bit position at this point as the payload start for later
            // decoders.
            context.PayloadStart = cursor.BitPosition;
            
            if ((baseType != null))
            {
                // Identification continues under the context's relayed hierarchy manager, with
                // baseType choosing the message family.
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, baseType);
            }
            
            return null;
        }
        
        /// <summary>
        /// This method has been added so the constructor for the class can have a signature of only one parameter of type 
        ///   Frame. This is used when creating the object with CreateFrame in the CreateMessage method
        /// </summary>
        /// <param name="identity">The Message Identity</param><param name="frame">The frame containing the data</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PcGeneratedLayer3EpsMessage(identity, frame);
        }
        
        /// <summary>
        /// An internal method that is used to perform decoding of the message, including setting
        /// the dataframe, cursor and context.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            // IsDecoded is set only after the overload returns, so repeat calls do nothing, while
            // a call that threw leaves the flag false and the next call retries.
            if ((this.IsDecoded != true))
            {
                DataFrame frame = (this.Frame as DataFrame);
                // A fresh cursor is used instead of the one from identification, so decoding
                // always starts at the frame's first byte.
                Cursor cursor = new Cursor<byte>(frame.Length, false);
                this.DecodeMessage(frame, cursor, this.Context);
                this.IsDecoded = true;
            }
        }
        
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">A pointer to the current data location</param>
        /// <param name="context">The current context</param>
        protected virtual internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Advances 8 bits, one byte, the width of the type byte that IdentifyMessage reads
            // with ToByteBigEndian. Derived types can override this method to decode more.
            cursor.BitPosition = (cursor.BitPosition + 8);
        }
        
        /// <summary>
        /// Constructs an instance of the PcGeneratedLayer3EpsMessage class
        /// </summary>
        protected PcGeneratedLayer3EpsMessage(MessageIdentity identity, Frame frame) : 
                base(identity, frame)
        {
        }
        
        private static MessageDirection LookupMessageDirection(GeneratedMessageType msgType)
        {
            // An unlisted type yields MessageDirection.Unknown rather than throwing.
            if (directionTable.ContainsKey(msgType))
            {
                return directionTable[msgType];
            }
            
            return MessageDirection.Unknown;
        }
        
        private static Type LookupBaseMessage(GeneratedMessageType msgType)
        {
            // A null here makes IdentifyMessage return null, leaving the frame unidentified.
            if (baseTypeTable.ContainsKey(msgType))
            {
                return baseTypeTable[msgType];
            }
            
            return null;
        }
        
        /// <summary>
        /// Runs once before the first use of any static member, so both tables are filled before
        /// IdentifyMessage looks anything up. Dictionary.Add throws on a duplicate key, so each
        /// type may appear only once per table.
        /// </summary>
        static PcGeneratedLayer3EpsMessage()
        {
            // Table of base type for every key
            Dictionary<GeneratedMessageType, Type> typeTable = new Dictionary<GeneratedMessageType, Type>();
            typeTable.Add(GeneratedMessageType.S6a_message_no_Encap, typeof(EpsLayer3Message));

            typeTable.Add(GeneratedMessageType.Redirected_nas_msg_container, typeof(EpsLayer3Message));

            typeTable.Add(GeneratedMessageType.BCCH_BCH, typeof(EpsRrcBcchBchMessage));

            typeTable.Add(GeneratedMessageType.BCCH_SCH, typeof(EpsRrcBcchSchMessage));

            typeTable.Add(GeneratedMessageType.RRC_DL_CCCH, typeof(EpsRrcCcchDownlinkMessage));

            typeTable.Add(GeneratedMessageType.RRC_DL_DCCH, typeof(EpsRrcDcchDownlinkMessage));

            // MAC_DL_SCH_no_header frames are identified through EpsRrcPcchMessage.
            typeTable.Add(GeneratedMessageType.MAC_DL_SCH_no_header, typeof(EpsRrcPcchMessage));

            typeTable.Add(GeneratedMessageType.CCCH_UL, typeof(EpsRrcCcchUplinkMessage));

            typeTable.Add(GeneratedMessageType.RR_DCCH_UL, typeof(EpsRrcDcchUplinkMessage));

            // Both tables list the same nine keys. A key added only to the type table is
            // identified with Unknown direction; a key added only to the direction table is never
            // identified.
            baseTypeTable = typeTable;
            // Table of direction for every key
            Dictionary<GeneratedMessageType, MessageDirection> directTable = new Dictionary<GeneratedMessageType, MessageDirection>();
            directTable.Add(GeneratedMessageType.S6a_message_no_Encap, MessageDirection.Downlink);

            directTable.Add(GeneratedMessageType.Redirected_nas_msg_container, MessageDirection.Uplink);

            directTable.Add(GeneratedMessageType.BCCH_BCH, MessageDirection.Downlink);

            directTable.Add(GeneratedMessageType.BCCH_SCH, MessageDirection.Downlink);

            directTable.Add(GeneratedMessageType.RRC_DL_CCCH, MessageDirection.Downlink);

            directTable.Add(GeneratedMessageType.RRC_DL_DCCH, MessageDirection.Downlink);

            directTable.Add(GeneratedMessageType.MAC_DL_SCH_no_header, MessageDirection.Downlink);

            directTable.Add(GeneratedMessageType.CCCH_UL, MessageDirection.Uplink);

            directTable.Add(GeneratedMessageType.RR_DCCH_UL, MessageDirection.Uplink);

            directionTable = directTable;
        }
    }
}
