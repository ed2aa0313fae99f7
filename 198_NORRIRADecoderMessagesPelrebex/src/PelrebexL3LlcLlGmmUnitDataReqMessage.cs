//$codepro.reformatOnSave = false

using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;

//$codepro.reformatOnSave = false

namespace NORRIRA.Decoder.Messages.Pelrebex
{
   /// <summary>
   /// Handles parent frame 0x0F/0x08 as a transmitted message and looks for a GSM/UMTS layer 3
   /// message inside it. If none is found, the frame becomes its own message type.
   /// </summary>
   [Serializable]
   [MessagePath("Mode Reports;Pelrebex")]
   [Message(MessageIdentity.PelrebexL3LlcLlGmmUnitDataReqMessage)]
   [ParentMessage(0x0F, 0x08, typeof(PelrebexDtmDmFrame))] //TRB_GSM_ESTABLISH_REQ (DM v15)  
   public class PelrebexL3LlcLlGmmUnitDataReqMessage : PelrebexDtmDmFrame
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
               CreateMessage(MessageIdentity.PelrebexL3LlcLlGmmUnitDataReqMessage, frame));

            // These skips step over 144 bits (18 bytes) of fixed header. DecodeMessage skips the
            // same fields, so both lists must change together.
            cursor.BitPosition += 32;
            cursor.BitPosition += 8;
            cursor.BitPosition += 24;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            // PayloadStart is taken after the header, so layer 3 identification starts at the
            // first payload bit.
            context.PayloadStart = cursor.BitPosition;
            context.Direction = MessageDirection.Transmitted;


            typeIdentifiedMessage = Layer3Message.IdentifyMessage(
               context.RelayedHierarchyManager, cursor, dataFrame, context
               , typeof(UmtsLayer3Message));

            if (typeIdentifiedMessage == null)
            {
                // No layer 3 match, so the frame is kept as this class.
                typeIdentifiedMessage = DecodedMessage.InternalCreateMessage(manager, frame,
                   typeof(PelrebexL3LlcLlGmmUnitDataReqMessage));
            }
            else
            {
                // Only a connection establishment request has its data rebuilt. Three zero bytes
                // go in before the last byte. For example, 20 bytes become 23: bytes 0..18, three
                // zeros, then byte 19.
                if (typeIdentifiedMessage.Identity == MessageIdentity.UmtsGsmMmRrcConnEstabReq)
                {
                    Core.Data contextAppendData, layer3MessageData;

                    byte[] contextArray = new byte[3];
                    contextAppendData = new Core.Data(contextArray);

                    layer3MessageData = new Core.Data(dataFrame.Data.Count + contextAppendData.Count);

                    layer3MessageData.AddData(dataFrame.Data.GetData(dataFrame.Data.Count - 1));
                    layer3MessageData.AddData(contextAppendData);//append context info
                    layer3MessageData.AddData(dataFrame.Data.GetData(dataFrame.Data.Count - 1, 1)); //add last byte
                    // This replaces the frame's data in place, so every later decode of this frame
                    // sees the longer data.
                    dataFrame.Data.SetData(layer3MessageData);
                }
                PelrebexMessage.SetL3MessageType(typeIdentifiedMessage, PelrebexTargetSystem.L3Gsm);

            }

            return typeIdentifiedMessage;
        }

protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexL3LlcLlGmmUnitDataReqMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame,
            Cursor cursor, Framework.DecoderContext context)
        {
            //decode contents
            base.DecodeMessage(frame, cursor, context);
            // This must skip exactly what IdentifyMessage skips, or PayloadStart will not line up
            // with the identified message.
            cursor.BitPosition += 32;
            cursor.BitPosition += 8;
            cursor.BitPosition += 24;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            context.PayloadStart = cursor.BitPosition;
        }

        protected PelrebexL3LlcLlGmmUnitDataReqMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
