namespace NORRIRA.Decoder.Messages.Mtr
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class: MtrEventDataAdditional
    /// </summary>
    [Message(MessageIdentity.MtrEventDataAdditional)]
    [ParentMessage(MtrRevisionRange.Rev6300AndUp, typeof(MtrRecord))]
    [System.ComponentModel.DisplayName("Event Data, Additional")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class MtrEventDataAdditional : MtrRecord
    {
        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager">Online hierarchy manager</param>
        /// <param name="cursor">Cursor defining the start of the frame</param>
        /// <param name="data">The frame</param>
        /// <param name="context">The context of this identification</param>
        /// <returns>A newly created DecodedMessage</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrEventDataAdditional));
        }

        /// <summary>
        /// Creates an instace of this exact message
        /// </summary>
        /// <param name="identity">The MessageIdentity for the to be created instance</param>
        /// <param name="data">The frame</param>
        /// <returns>MtrEventDataAdditional</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MtrEventDataAdditional(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the MtrEventDataAdditional class.
        /// Made protected to disable the compiler from creating a
        /// default constructor. The default constructor shall be
        /// used by the framework, only.
        /// </summary>
        /// <param name="identity"> The message identity. </param>
        /// <param name="data"> The frame. </param>
        protected MtrEventDataAdditional(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        } // constructor

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">The frame</param>
        /// <param name="cursor">Cursor defining the start of the message</param>
        /// <param name="context">The context of this decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        } // DecodeMessage
    } // MtrEventDataAdditional
} // NORRIRA.Decoder.Messages.Mtr
