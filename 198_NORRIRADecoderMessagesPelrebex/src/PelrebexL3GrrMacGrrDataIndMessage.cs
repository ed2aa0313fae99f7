/*
 * Relays a GRR/MAC data indication to the Layer 3 decoder. A fixed-size header is skipped, and the
 * payload that follows is offered to Layer3Message identification. When that identification
 * succeeds, its message replaces this wrapper. IdentifyMessage and DecodeMessage each skip the
 * same 104 bits (8 + 8 + 8 + 80) and record that position as PayloadStart, so the two skip
 * sequences must be changed together.
 */
using System;
using System.Security;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pelrebex;
namespace NORRIRA.Decoder.Messages.Pelrebex
{
    //-------------------------------------------------------------
    #region PelrebexL3GrrMacGrrDataIndMessage
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)0)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new ushort[] { 0x0013, 0x0036 }, typeof(PelrebexDtmDmFrame))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;Pelrebex")]
    [global::System.Serializable]
    public class PelrebexL3GrrMacGrrDataIndMessage : PelrebexDtmDmFrame
    {
        #region PelrebexL3GrrMacGrrDataIndMessage Message Formatting
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame gsmFrame = frame as DataFrame;
            // An instance with identity 0 is created here only to seed the Layer 3 identification
            // context.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                                                                                  CreateMessage((MessageIdentity)0, frame));
            cursor.BitPosition += 0x08; //skip 1st byte
            cursor.BitPosition += 0x08; //skip header
            cursor.BitPosition += 0x08; //skip rnti
            // 0x50 is 80 bits, or ten bytes; with the three single-byte skips above, the cursor
            // moves 104 bits in total.
            cursor.BitPosition += 0x50; // skip IE's until L3_L3 message

            context.Direction = (MessageDirection)2;
            // PayloadStart marks where Layer 3 decoding begins, so it has to be taken after every
            // skip.
            context.PayloadStart = cursor.BitPosition;
            Message l3Message = null;
            l3Message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, gsmFrame, context, typeof(UmtsLayer3Message));
            // If Layer 3 identification returns null, the frame falls back to this wrapper type so
            // that it still produces a message.
            if (l3Message == null)
            {
                l3Message = DecodedMessage.InternalCreateMessage(manager, frame,
                                                                 typeof(PelrebexL3GrrMacGrrDataIndMessage));
            }
            else
            {
                // The relayed message is tagged with its target system before it is returned in
                // place of this wrapper.
                PelrebexMessage.SetL3MessageType(l3Message, PelrebexTargetSystem.L3Gsm);
            }
            return l3Message;
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexL3GrrMacGrrDataIndMessage(identity, frame);
        }
        // Decoding repeats the same skips as IdentifyMessage, so PayloadStart falls at the same
        // offset from where this cursor began.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //skip 1st byte
            cursor.BitPosition += 0x08;
            // skip message header
            cursor.BitPosition += 0x08;
            // skip rnti
            cursor.BitPosition += 0x08;
            // 0x50 = 80 bits; together with the three byte skips this is 104 bits, matching
            // IdentifyMessage.
            cursor.BitPosition += 0x50; //skip 10 bytes
            context.PayloadStart = cursor.BitPosition;
        }
        protected PelrebexL3GrrMacGrrDataIndMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion // PelrebexL3GrrMacGrrDataIndMessage Message Formatting

    }
    #endregion
    //-------------------------------------------------------------
}
