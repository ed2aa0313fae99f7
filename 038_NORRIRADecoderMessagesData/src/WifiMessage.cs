/*
 * Decodes Wi-Fi messages as children of Ethernet messages. IdentifyMessage hands the manager and
 * frame to DecodedMessage.InternalCreateMessage together with the WifiMessage type. CreateMessage
 * builds an instance directly from an identity and a frame. Both statics are declared with new, so
 * they hide the EthernetMessage members of the same name rather than overriding them.
 */
namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [MessageAttribute(MessageIdentity.WifiMessage)]
    [ParentMessage(SipMessageTypeCode.Ethernet, typeof(EthernetMessage))]
    [DisplayName("Wi-Fi Message")]
    public class WifiMessage : EthernetMessage
    {
        /// <summary>
        /// The cursor and context are ignored, so the result depends only on the manager, the frame
        /// and the WifiMessage type.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(WifiMessage));
        }

        /// <summary>
        /// The frame is passed to the constructor as a plain Frame, with no cast to a more specific
        /// frame type.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new WifiMessage(identity, data);
        }

        protected WifiMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
