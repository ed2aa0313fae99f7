//$codepro.reformatOnSave = false

using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
   /// <summary>
   /// Handles parent frame 0x0D/0x04 as a transmitted message. Its payload is searched among the
   /// UMTS layer 3 messages.
   /// </summary>
   [Serializable]
   [MessagePath("Mode Reports;Pelrebex")]
   [Message(MessageIdentity.PelrebexL3Dll1DlDataReqMessage)]
   [ParentMessage(0x0D, 0x04, typeof(PelrebexDtmDmFrame))] //DATA_1_SEND_REQ (DM v13)  
   public class PelrebexL3Dll1DlDataReqMessage : PelrebexDtmDmFrame
    {
        protected static Message IdentifyMessage(
         HierarchyManager manager,
         Cursor cursor,
         Frame frame,
         MessageIdentificationContext originalContext)
        {
            Message typeIdentifiedMessage;

            DataFrame dataFrame = frame as DataFrame;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
               CreateMessage(MessageIdentity.PelrebexL3Dll1DlDataReqMessage, frame));

            // These skips step over 112 bits (14 bytes) of header. DecodeMessage uses the same
            // list and must be kept in step.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            context.Direction = MessageDirection.Transmitted;
            context.PayloadStart = cursor.BitPosition;

            typeIdentifiedMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor,
               dataFrame, context, typeof(UmtsLayer3Message));

            if (typeIdentifiedMessage == null)
            {
                // No layer 3 match, so the frame is kept as this class.
                typeIdentifiedMessage = DecodedMessage.InternalCreateMessage(manager, frame,
                   typeof(PelrebexL3Dll1DlDataReqMessage));
            }
            else
            {
                PelrebexMessage.SetL3MessageType(typeIdentifiedMessage, PelrebexTargetSystem.L3Gsm);
            }

            return typeIdentifiedMessage;
        }

protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexL3Dll1DlDataReqMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame,
            Cursor cursor, Framework.DecoderContext context)
        {
            //decode contents
            base.DecodeMessage(frame, cursor, context);
            // This matches the 112-bit skip in IdentifyMessage, so PayloadStart lands in the same
            // place.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            context.PayloadStart = cursor.BitPosition;

        }

        protected PelrebexL3Dll1DlDataReqMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
            
        }
    }
}
