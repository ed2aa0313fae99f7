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
    /// Handles parent frame 0x2C/0x1C as a received message. Its payload is searched among the UMTS
    /// layer 3 messages.
    /// </summary>
    [Serializable]
    [MessagePath("Mode Reports;Pelrebex")]
    [Message(MessageIdentity.PelrebexL3SmrGmmsmUnitdataIndMessage)]
    [ParentMessage(0x2C, 0x1C, typeof(PelrebexDtmDmFrame))] //TRB_GSM_DATA_IND (DM v44)  
    public class PelrebexL3SmrGmmsmUnitdataIndMessage : PelrebexDtmDmFrame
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
               CreateMessage(MessageIdentity.PelrebexL3SmrGmmsmUnitdataIndMessage, frame));

            // These skips step over 112 bits (14 bytes) of header. DecodeMessage must skip the
            // same.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            context.Direction = MessageDirection.Received;
            context.PayloadStart = cursor.BitPosition;

            typeIdentifiedMessage = null;
            typeIdentifiedMessage = Layer3Message.IdentifyMessage(
               context.RelayedHierarchyManager, cursor, dataFrame, context,
               typeof(UmtsLayer3Message));

            if (typeIdentifiedMessage == null)
            {
                // No layer 3 match, so the frame is kept as this class.
                typeIdentifiedMessage = DecodedMessage.InternalCreateMessage(manager, frame,
                   typeof(PelrebexL3SmrGmmsmUnitdataIndMessage));
            }
            else
            {
               PelrebexMessage.SetL3MessageType(typeIdentifiedMessage, PelrebexTargetSystem.L3Gsm);
            }

            return typeIdentifiedMessage;
        }

protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexL3SmrGmmsmUnitdataIndMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame,
            Cursor cursor, Framework.DecoderContext context)
        {
            //decode contents
            base.DecodeMessage(frame, cursor, context);
            // This matches the 112-bit skip in IdentifyMessage, so PayloadStart agrees between the
            // two.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            context.PayloadStart = cursor.BitPosition;
        }

        protected PelrebexL3SmrGmmsmUnitdataIndMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
