namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Commands;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message provides a list of the packet data networks (PDN) configurations for the currently camped
    /// on network (public land mobile network (PLMN)). Each PDN Configuration is composed of
    /// the same fields as in the PLMN_IOTDLL_PDN_CONFIG_CMD message excluding the commandId. The list can have between 0 and 16 configurations.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoPdnList)]
    [DisplayName("PDN List")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoPdnList : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets an ReadOnlyCollection
        /// </summary>
        [DisplayName("PDN List")]
        public ReadOnlyCollection<PdnConfig> PdnList
        {
            // The ReadOnlyCollection lets callers read the PDN configurations but not add, remove
            // or replace any. An empty list is a valid result.
            get
            {
                // Requires a PdnListFrame. For any other frame type the as cast yields null, and
                // this line throws NullReferenceException.
                return (this.Frame as PdnListFrame).PdnList;
            }
        }

        /// <summary>
        /// This method create the message.
        /// </summary>
        /// <param name="identity">the message identity</param>
        /// <param name="frame">the partent frame</param>
        /// <returns>a new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // new hides the base static CreateMessage, since statics cannot be overridden. The
            // frame is rebuilt as the PdnListFrame the getter expects.
            return new MelvovoPdnList(identity, ObjectFrame.CreateFrame<PdnListFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoPdnList"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoPdnList(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
