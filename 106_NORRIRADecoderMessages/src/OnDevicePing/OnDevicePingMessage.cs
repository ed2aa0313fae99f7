    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    /// <summary>
    /// Base message for Ping protocol
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.GenericOnDeviceMessage_2)]
    [ParentMessageAttribute(2, typeof(GenericOnDeviceMessage))]
    [MessagePathAttribute("Debug;OnDevice;Ping")]
    public class OnDevicePingMessage : GenericOnDeviceMessage
    {
        // constructors ////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Default constructor that initializes Various variables.
        /// </summary>
        protected OnDevicePingMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingMessage));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // create the message
            return new OnDevicePingMessage(identity, frame);
        }
    }
}
