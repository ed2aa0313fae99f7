/*
 * Ties the on-device SMS messages into the decoder hierarchy, between GenericOnDeviceMessage and
 * the SMS send and delivery types. It decodes no fields of its own. IdentifyMessage hands the
 * frame and this type to DecodedMessage.InternalCreateMessage, and CreateMessage builds the
 * instance.
 */
namespace NORRIRA.Decoder.Messages.OnDeviceSms
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Key 2 under GenericOnDeviceMessage selects this type. The SMS classes above then name it as
    /// their parent with two-byte keys such as 16, 1.
    /// </summary>
    [MessagePath("Debug;OnDevice;Sms")]
    [ParentMessage(2, typeof(GenericOnDeviceMessage))]
    [Message(MessageIdentity.OnDeviceSms)]
    [System.Serializable]
    public class OnDeviceSmsMessage : GenericOnDeviceMessage
    {
        //--constructors-----------------------------------------------------
        protected OnDeviceSmsMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Only the manager, the frame and this type are passed on; cursor and context are
            // unused.
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSmsMessage)));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new OnDeviceSmsMessage(identity, frame);
        }
    }
}
