/*
 * Acts as the base message type for PTCCH RLC/MAC messages, registered under Layer3Message with
 * identity 0 and reporting the RlcMac protocol. Identification first asks the framework for a more
 * specific child type, and falls back to an instance of this class when none is found. Decoding
 * adds no fields of its own, so subclasses continue reading from where the base decode leaves the
 * cursor.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    
    
    [System.SerializableAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(0)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(Layer3Message))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    public class GprsRlcMacPtcchMessage : NORRIRA.Decoder.Messages.L3.Layer3Message
    {
        
        public override NORRIRA.Decoder.Messages.L3.Layer3Protocol Protocol
        {
            get
            {
                return NORRIRA.Decoder.Messages.L3.Layer3Protocol.RlcMac;
            }
        }
        
        /// <summary>
        /// Throws ArgumentNullException for a null cursor before any lookup; context must be
        /// non-null because its Direction is read below.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // The as-cast gives null when frame is not a DataFrame; this value is used only by the
            // fallback creation.
            NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;
            if ((cursor == null))
            {
                throw new System.ArgumentNullException("cursor");
            }
            // The lookup receives the context's direction as an integer alongside this type.
            NORRIRA.DataModel.Message message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage), context, ((int)(context.Direction)));
            // No child matched, so a generic instance of this class is created and the message
            // still decodes with only the base fields.
            if ((message == null))
            {
                message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage));
            }
            return message;
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage(identity, frame);
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        
        /// <summary>
        /// Protected, so instances come from CreateMessage or subclass constructors.
        /// </summary>
        protected GprsRlcMacPtcchMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) : 
                base(identity, frame)
        {
        }
    }
}
