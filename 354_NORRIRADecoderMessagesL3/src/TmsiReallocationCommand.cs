namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

/// <summary>
    /// This message is sent by the network to indicate the allocation of a new TMSI to the Specified location area.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute((MessageIdentity
                )1306)]
    [ParentMessageAttribute(new byte[] {
            ((byte)(5)),
            ((byte)(26))}, typeof(MmMessage))]
    [DisplayName("TMSI Reallocation Command")]
    public class TmsiReallocationCommand : MmMessage
    {
        /// <summary>
        /// Internal - Identify a message as type TmsiReallocationCommand from a given data frame
        /// </summary>
        /// <param name="manager">HierarchyManager containing</param>
        /// <param name="cursor">Cursor same as in interface</param>
        /// <param name="data">Frame same as in interface</param>
        /// <param name="context">MessageIdentificationContext same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.TmsiReallocationCommand));
        }

/// <summary>
        /// Internal - Create a message from an identity
        /// </summary>
        /// <param name="identity">Factory </param>
        /// <param name="data">Frame same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.TmsiReallocationCommand(identity, data);
        }

/// <summary>
        /// Constructor for Derived Types
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The message data <see cref="Frame"/>.</param>
        protected TmsiReallocationCommand(MessageIdentity
            identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {
        }

public
            IeLocationAreaIdentification locationAreaIdentification { get; internal set; }

public
            IeMobileIdentity mobileIdentity { get; internal set; }
        
        /// <summary>
        /// Decode the Parameters of the Message
        /// </summary>
        /// <param name="frame">The frame <see cref="DataFrame"/>.</param>
        /// <param name="cursor">The cursor <see cref="Cursor"/>.</param>
        /// <param name="context">current context <see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext
                                                                                            context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeLocationAreaIdentification decodedLocationAreaIdentification = new IeLocationAreaIdentification();
            decodedLocationAreaIdentification.Decode(frame, cursor, context);
locationAreaIdentification = decodedLocationAreaIdentification;
            IeMobileIdentity decodedMobileIdentity = new IeMobileIdentity();
            decodedMobileIdentity.Decode(frame, cursor, context);
mobileIdentity = decodedMobileIdentity;
}
    }
}
