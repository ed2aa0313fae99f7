using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

// This code was automatically generated with EMPSL Message Composer 2.0, do not edit.
// Any modifications can be overwritten!

namespace NORRIRA.Decoder.Messages.L3
{
    #region Message Class

    /// <summary>
    /// <p><h3>Service information</h3></p>
    /// <p>This message is sent to the MS in order to inform 
    /// the MS about the service supported by this routing area.</p>
    /// </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)1718)]
    [ParentMessageAttribute(new byte[] { 6, 0, 54, 2 }, typeof(ChannelDependentRrMessage))]
    [global::System.Reflection.Obfuscation (Exclude=true, Feature="renaming")]
    [global::System.ComponentModel.DisplayName("Service Information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ServiceInformationMessage : ChannelDependentRrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ServiceInformationMessage));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ServiceInformationMessage(identity, data);
        }

        protected ServiceInformationMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// TLLI
        /// </summary>
        public IeTlli Tlli { get; internal set; }

        /// <summary>
        /// Routing Area Identification
        /// </summary>
        public IeRoutingAreaIdentification RoutingAreaIdentification { get; internal set; }

        /// <summary>
        /// Service Support
        /// </summary>
        public IeServiceSupport ServiceSupport { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTlli Tlli_Struct = new IeTlli();
            Tlli_Struct.Decode(frame, cursor, context);

            Tlli = Tlli_Struct;

            IeRoutingAreaIdentification RoutingAreaIdentification_Struct = new IeRoutingAreaIdentification();
            RoutingAreaIdentification_Struct.Decode(frame, cursor, context);

            RoutingAreaIdentification = RoutingAreaIdentification_Struct;

            IeServiceSupport ServiceSupport_Struct = new IeServiceSupport();
            ServiceSupport_Struct.Decode(frame, cursor, context);

            ServiceSupport = ServiceSupport_Struct;

        }

        #endregion
    }
}
