/*
 * Groups the on-device call-control messages: this type sits under the generic on-device message
 * with parent key 2 and has MessageIdentity.None, and the classes in OnDeviceCc name it as their
 * parent. Identification and creation build only this type and decode nothing of their own.
 * Defining CODE_ANALYSIS keeps the SuppressMessage attribute below in the compiled output.
 */
#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Properties;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages; // for internal use of our message formats

using Sip = NORRIRA.Decoder.Messages.Sip;
using L3 = NORRIRA.Decoder.Messages.L3;
using DataMessages = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
#pragma warning disable 1591

    [Serializable]
    [MessagePath("Debug;OnDevice;Call Control")]
    [Message(MessageIdentity.None)]
    [ParentMessage(2, typeof(OnDevice.GenericOnDeviceMessage))]
    public class OnDeviceCallControlMessage : OnDevice.GenericOnDeviceMessage
    {
        #region Creation/Identification

        /// <summary>
        /// The cursor and context go unused, but the hierarchy lookup needs this exact signature,
        /// so the warning is silenced.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Parameter not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Passes this type to the shared factory, not a subtype.
            return InternalCreateMessage(manager, data, typeof(OnDeviceCallControlMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new OnDeviceCallControlMessage(identity, frame);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Adds no state and passes identity and frame unchanged to the base.
        /// </summary>
        protected OnDeviceCallControlMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion
    }
};
