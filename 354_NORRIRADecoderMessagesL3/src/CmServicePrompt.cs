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
    /// This message is sent by the network to the mobile station to
    /// prompt the mobile station to initiate an MM connection for
    /// the purpose of data service operation.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute((MessageIdentity
                )1317)]
    [ParentMessageAttribute(new byte[] {
            ((byte)(5)),
            ((byte)(37))}, typeof(MmMessage))]
    [DisplayName("CM Service Prompt")]
    public class CmServicePrompt : MmMessage
    {
        /// <summary>
        /// Internal - Identify a message as type CmServicePrompt from a given data frame
        /// </summary>
        /// <param name="manager">HierarchyManager containing</param>
        /// <param name="cursor">Cursor same as in interface</param>
        /// <param name="data">Frame same as in interface</param>
        /// <param name="context">MessageIdentificationContext same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.CmServicePrompt));
        }

/// <summary>
        /// Internal - Create a message from an identity
        /// </summary>
        /// <param name="identity">Factory </param>
        /// <param name="data">Frame same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.CmServicePrompt(identity, data);
        }

/// <summary>
        /// Constructor for Derived Types
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The message data <see cref="Frame"/>.</param>
        protected CmServicePrompt(MessageIdentity
            identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {
        }

public
            IePdAndSapi pdAndSapiOfCm { get; internal set; }
        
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
            IePdAndSapi decodedPdAndSapiOfCm = new IePdAndSapi();
            decodedPdAndSapiOfCm.Decode(frame, cursor, context);
pdAndSapiOfCm = decodedPdAndSapiOfCm;
}
    }
}
