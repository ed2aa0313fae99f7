/*
 * Presents a network disconnect frame as a "Data Reports" message with no fields of its own. All
 * data comes from what DataObjectMessage keeps.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.NetworkDisconnect)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Network Disconnect Message")]
    public class NetworkDisconnectMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // CheckFrame is asked for a NetworkDisconnectFrame even though the constructor only
            // needs a DataObjectFrame, which ties this message to that one frame type.
            return new NetworkDisconnectMessage(identity, ObjectFrameHelpers.CheckFrame<NetworkDisconnectFrame>(frame as ObjectFrame));
        }

        protected NetworkDisconnectMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
