using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    /// <summary>
    /// Handles parent frame 0x13/0x4A as a received message. The channel type in the header decides
    /// how the payload is searched.
    /// </summary>
    [Serializable]
    [MessagePath("Mode Reports;Pelrebex")]
    [Message(MessageIdentity.PelrebexL3GrrMphDataIndMessage)]
    [ParentMessage(0x13, 0x4A, typeof(PelrebexDtmDmFrame))] //RRM_MPH_DATA_IND (DM v19)  
    public class PelrebexL3GrrMphDataIndMessage : PelrebexDtmDmFrame
    {
        /// <summary>
        /// Maps each channel type to a direction. The static constructor fills it once.
        /// </summary>
        private static Dictionary<T_CHANNEL_TYPE, MessageDirection> m_directionLookup;

        protected static Message IdentifyMessage(
           HierarchyManager manager,
           Cursor cursor,
           Frame frame,
           MessageIdentificationContext originalContext)
        {
           Message typeIdentifiedMessage;
           T_CHANNEL_TYPE channelType;

           DataFrame dataFrame = frame as DataFrame;
           Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, 
              CreateMessage(MessageIdentity.PelrebexL3GrrMphDataIndMessage, frame));

           // DecodeMessage skips 16, 8 and 48 bits at this point. This read therefore stands for
           // the 8-bit channel type field, and the whole header is 72 bits (9 bytes).
           cursor.BitPosition += 16; //(padding, some version information)
           channelType = (T_CHANNEL_TYPE)DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

           // The direction is Received for every channel type here.
           context.Direction = MessageDirection.Received;
           cursor.BitPosition += 48;
           context.PayloadStart = cursor.BitPosition;

           typeIdentifiedMessage = null;

           // RR identification is tried first. The CCCH search runs only when the payload is not
           // valid RR. On any other channel an invalid RR payload gives no match.
           if (IsValidRrMessage(dataFrame, cursor))
           {
              typeIdentifiedMessage = Layer3Message.IdentifyMessage(
                 context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(RrMessage));
           } else if ((channelType == T_CHANNEL_TYPE.CHN_CCCH))
           {
              typeIdentifiedMessage = Layer3Message.IdentifyMessage(
                 context.RelayedHierarchyManager, cursor, dataFrame, context
                 //append ErrorUnknownBcchReport just in case 
                 //a bcch report arrives on the main dt layer3 gsm identify list
                 , typeof(ErrorUnknownBcchReport));
           }

           if (typeIdentifiedMessage == null)
           {
              // No match, so the frame is kept as this class.
              typeIdentifiedMessage = DecodedMessage.InternalCreateMessage(manager, frame,
                 typeof(PelrebexL3GrrMphDataIndMessage));
           }
           else
           {
              PelrebexMessage.SetL3MessageType(typeIdentifiedMessage, PelrebexTargetSystem.L3Gsm);
           }

           return typeIdentifiedMessage;
        }

        private static MessageDirection GetDirection(T_CHANNEL_TYPE channelType)
        {
           MessageDirection direction = MessageDirection.Both;
           if (m_directionLookup.TryGetValue(channelType, out direction) &&
              (direction != MessageDirection.Both))
           {
              return direction;
           }

           return direction;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexL3GrrMphDataIndMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame,
            Cursor cursor, Framework.DecoderContext context)
        {
            //decode contents
            base.DecodeMessage(frame, cursor, context);

            // These skips cover the same 16, 8 and 48 bits that IdentifyMessage steps over.
            cursor.BitPosition += 16;
            cursor.BitPosition += 8;
            cursor.BitPosition += 48;

            context.PayloadStart = cursor.BitPosition;
        }

        protected PelrebexL3GrrMphDataIndMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
            
        }

        /// <summary>
        /// Broadcast and paging channels are received and random access channels are transmitted.
        /// Dedicated channels and PDCH can go either way. The field is assigned only after the map
        /// is complete.
        /// </summary>
        static PelrebexL3GrrMphDataIndMessage()
        {
           Dictionary<T_CHANNEL_TYPE, MessageDirection> directionMap = 
              new Dictionary<T_CHANNEL_TYPE, MessageDirection>();
           directionMap.Add(T_CHANNEL_TYPE.CHN_SACCH, MessageDirection.Both);
           directionMap.Add(T_CHANNEL_TYPE.CHN_SDCCH, MessageDirection.Both);
           directionMap.Add(T_CHANNEL_TYPE.CHN_FACCH_H, MessageDirection.Both);
           directionMap.Add(T_CHANNEL_TYPE.CHN_FACCH_F, MessageDirection.Both);
           directionMap.Add(T_CHANNEL_TYPE.CHN_CCCH, MessageDirection.Received);
           directionMap.Add(T_CHANNEL_TYPE.CHN_BCCH, MessageDirection.Received);  
           directionMap.Add(T_CHANNEL_TYPE.CHN_PCH, MessageDirection.Received);  
           directionMap.Add(T_CHANNEL_TYPE.CHN_PCCCH, MessageDirection.Received);  
           directionMap.Add(T_CHANNEL_TYPE.CHN_PBCCH, MessageDirection.Received);
           directionMap.Add(T_CHANNEL_TYPE.CHN_PPCH, MessageDirection.Received);
           directionMap.Add(T_CHANNEL_TYPE.CHN_PDCH, MessageDirection.Both); //depends on packet direction. use those messages first
           directionMap.Add(T_CHANNEL_TYPE.CHN_PRACH, MessageDirection.Transmitted);
           directionMap.Add(T_CHANNEL_TYPE.CHN_RACH, MessageDirection.Transmitted);
           m_directionLookup = directionMap;
        }
    }
}
