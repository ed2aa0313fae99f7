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
   /// Handles parent frame 0x0D/0x05 as a transmitted message. Its payload is read as either RR or
   /// MM.
   /// </summary>
   [Serializable]
   [MessagePath("Mode Reports;Pelrebex")]
   [Message(MessageIdentity.PelrebexL3Dll1DlEstablishReqMessage)]
   [ParentMessage(0x0D, 0x05, typeof(PelrebexDtmDmFrame))] //ESTABLISH_1_REQ (DM v13)  
   public class PelrebexL3Dll1DlEstablishReqMessage : PelrebexDtmDmFrame
    {
        protected static Message IdentifyMessage(
         HierarchyManager manager,
         Cursor cursor,
         Frame frame,
         MessageIdentificationContext originalContext)
        {
            //decode L2 Header
            DataFrame dataFrame = (frame as DataFrame);
            // The header must be skipped before PayloadStart is read and before the RR check. Both
            // use the current cursor position.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                CreateMessage(MessageIdentity.PelrebexL3Dll1DlEstablishReqMessage, frame));
            context.Direction = MessageDirection.Transmitted;
            context.PayloadStart = cursor.BitPosition;

            Message typeIdentifiedMessage = null;
            // MM is the default. RR is chosen only when the payload at the cursor passes
            // IsValidRrMessage.
            Type childType = typeof(MmMessage);
            //determine protcol type
            if (IsValidRrMessage(dataFrame, cursor))
            {
                childType = typeof(RrMessage);
            }
            typeIdentifiedMessage = Layer3Message.IdentifyMessage(
               context.RelayedHierarchyManager, cursor, dataFrame, context
               ,childType);

            if (typeIdentifiedMessage == null)
            {
                // No match in the chosen protocol, so the frame is kept as this class.
                typeIdentifiedMessage = DecodedMessage.InternalCreateMessage(manager, frame,
                   typeof(PelrebexL3Dll1DlEstablishReqMessage));
            }
            else
            {
               PelrebexMessage.SetL3MessageType(typeIdentifiedMessage, PelrebexTargetSystem.L3Gsm);
            }
            return typeIdentifiedMessage;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexL3Dll1DlEstablishReqMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame,
            Cursor cursor, Framework.DecoderContext context)
        {
            //decode contents
            base.DecodeMessage(frame, cursor, context);
            // This matches the 112-bit skip in IdentifyMessage.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            context.PayloadStart = cursor.BitPosition;

        }

        protected PelrebexL3Dll1DlEstablishReqMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
            
        }
    }
}
