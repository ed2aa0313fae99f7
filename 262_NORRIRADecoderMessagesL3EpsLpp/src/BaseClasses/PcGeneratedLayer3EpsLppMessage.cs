/*
 * Identifies and decodes PC-generated EPS LPP layer-3 frames whose first byte is a message type.
 * IdentifyMessage reads that byte and looks it up in two static tables, built once by the static
 * constructor, to pick the base message type and the link direction. It records both in a
 * Layer3IdentificationContext and hands identification on to Layer3Message with that base type.
 * Uplink and downlink types share the same base type and differ only in direction. DecodeMessage
 * runs the decode once per instance and, at this level, only steps the cursor past the type byte.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3EpsLpp.BaseClasses;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3EpsLpp.BaseClasses
{
    /// <summary>
    /// A base class for all Parent messages
    /// </summary>
    [Serializable]
    [ParentMessage(MessageIdentity.PcGeneratedLayer3EpsLppMessage, typeof(DecodedMessage)), Message(MessageIdentity.PcGeneratedLayer3EpsLppMessage)]
    public class PcGeneratedLayer3EpsLppMessage : DecodedMessage
    {
        #region Data members
        /// <summary>
        /// Maps each known message type to the base type passed on for further identification;
        /// read-only after the static constructor fills it.
        /// </summary>
        private static readonly Dictionary<GeneratedMessageType, Type> BaseTypeTable;
        /// <summary>
        /// Maps each known message type to its link direction; types missing here give
        /// MessageDirection.Undefined.
        /// </summary>
        private static readonly Dictionary<GeneratedMessageType, MessageDirection> DirectionTable;
        #endregion

        #region Message Identification support methods

        /// <summary>
        /// Identify the Message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="frame"></param>
        /// <param name="originalContext"></param>
	    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The frame must be a DataFrame; any other Frame type makes this cast throw.
            DataFrame dataFrame = (DataFrame)frame;

            // if we don't have a cursor, we should, so make one
            if (null == cursor)
            {
                // Without a cursor from the caller, a fresh one is made over the frame's full
                // length.
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            // The new context wraps the caller's context and carries a fresh instance of this
            // class as the message being identified.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.PcGeneratedLayer3EpsLppMessage, frame));

            // Any byte value casts to the enum, including values not listed in the tables; those
            // end in the null result below.
            GeneratedMessageType msgType = (GeneratedMessageType)DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            Type baseMessage = LookupBaseMessage(msgType);
            MessageDirection direction = LookupMessageDirection(msgType);
            context.Direction = direction;
            
            // The payload is taken to start wherever the cursor stands after the type byte is
            // read.
            context.PayloadStart = cursor.BitPosition;

            // A type with no table entry ends identification here with no message.
            if (null != baseMessage)
            {
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, baseMessage);
            }

            return null;
        }

        /// <summary>
        /// Create PcGeneratedLayer3EpsLppMessage
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PcGeneratedLayer3EpsLppMessage(identity, frame);
        }
        #endregion

        #region DecodeMessage functions
        /// <summary>
        /// Entry point for Message Decode processing
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            // IsDecoded makes repeat calls do nothing, so the frame is decoded at most once per
            // instance.
            if (!IsDecoded)
            {
                DataFrame dataFrame = (DataFrame)Frame;
                Cursor cursor = new Cursor<byte>(dataFrame.Length, false);

                DecodeMessage(dataFrame, cursor, Context);

                IsDecoded = true;
            }
        }

        /// <summary>
        /// Decodes this message
        /// </summary>
        /// <param name="frame">The raw data being decoded</param>
        /// <param name="cursor">The cursor used to track the position within the frame</param>
        /// <param name="context">The decoder context</param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Steps over the 8-bit message type byte that identification read.
            cursor.BitPosition += 8;
        }

        #endregion

        #region Constructor and static constructor

        /// <summary>
        /// Parent message constructor
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected PcGeneratedLayer3EpsLppMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        /// <summary>
        /// Both tables are filled in locals and only then assigned, so each static field is set
        /// once with its complete contents.
        /// </summary>
        static PcGeneratedLayer3EpsLppMessage()
        {
            Dictionary<GeneratedMessageType, Type> tempBaseTypeTable = 
                new Dictionary<GeneratedMessageType,Type>();

            tempBaseTypeTable.Add(GeneratedMessageType.EpsLppMessageDownlink, typeof(EpsLppMessage));
            tempBaseTypeTable.Add(GeneratedMessageType.EpsLppMessageUplink, typeof(EpsLppMessage));

            Dictionary<GeneratedMessageType, MessageDirection> tempDirectionTable = 
                new Dictionary<GeneratedMessageType,MessageDirection>();

            tempDirectionTable.Add(GeneratedMessageType.EpsLppMessageDownlink, MessageDirection.Downlink);
            tempDirectionTable.Add(GeneratedMessageType.EpsLppMessageUplink, MessageDirection.Uplink);

            BaseTypeTable = tempBaseTypeTable;
            DirectionTable = tempDirectionTable;
        }

        #endregion

        #region Helper functions
        private static MessageDirection LookupMessageDirection(GeneratedMessageType msgType)
        {
            if (DirectionTable.ContainsKey(msgType))
            {
                return DirectionTable[msgType];
            }

            // An unknown type is not treated as an error here; the missing base type stops
            // identification instead.
            return MessageDirection.Undefined;
        }

        private static Type LookupBaseMessage(GeneratedMessageType msgType)
        {
            if (false == BaseTypeTable.ContainsKey(msgType))
            {
                return null;
            }

            return BaseTypeTable[msgType];
        }
        #endregion
    }
}
