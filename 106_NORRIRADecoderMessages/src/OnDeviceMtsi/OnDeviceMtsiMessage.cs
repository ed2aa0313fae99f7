/*
 * Defines the base message for the Mtsi messages, registered under the generic on-device message
 * by parent byte 0x01 and shown on the Debug, OnDevice, Mtsi path. IdentifyMessage passes this
 * type to DecodedMessage.InternalCreateMessage, and CreateMessage builds an instance from an
 * identity and frame.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary> OnDevice MtsiMessage </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0)]
    [MessagePath("Debug;OnDevice;Mtsi")]
    [ParentMessage(0x01, typeof(GenericOnDeviceMessage))]
    public partial class OnDeviceMtsiMessage : GenericOnDeviceMessage
    {
        /// <summary>
        /// Protected, so instances come from CreateMessage or from constructors of derived messages
        /// that chain here.
        /// </summary>
        protected OnDeviceMtsiMessage(MessageIdentity identity, Frame data) : base(identity, data) { }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceMtsiMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new OnDeviceMtsiMessage(identity, frame);
        }
    }
}
