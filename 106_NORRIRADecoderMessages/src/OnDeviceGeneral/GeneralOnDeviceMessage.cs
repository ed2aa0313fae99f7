using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.OnDevice;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
#pragma warning disable 1591, 1572, 1573
    /// <summary>Protocol: OnDevice</summary>
    /// <summary>Direction: FromDevice</summary>
    /// <summary>General messages</summary>
    [Serializable]
    [MessagePathAttribute("Debug;OnDevice;General")]
    [ParentMessage(0, typeof(OnDevice.GenericOnDeviceMessage))]
    [Message((MessageIdentity) 0x00000000)]
    public class GeneralOnDeviceMessage : OnDevice.GenericOnDeviceMessage
    {
        /// <summary>Constructor</summary>
        protected GeneralOnDeviceMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) { }


        /// <summary>Resolve a message containing unknown parts to a named message (if possible)</summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Always resolves to this general type, whatever the frame holds: neither the cursor
            // nor the context is read here, so identification does no further narrowing at this
            // level.
            return InternalCreateMessage(manager, data, typeof(GeneralOnDeviceMessage));
        }

        /// <summary>Instantiates a generic message object that holds the contents of the specified message object data.</summary>
        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // Only builds the object from the identity and frame as given; no field is read here,
            // so subclasses read their own fields in DecodeMessage.
            return new GeneralOnDeviceMessage(identity, frame);
        }
    }
#pragma warning restore 1591, 1572, 1573
}
