/*
 * Presents a network disconnect error frame as a "Data Reports" message carrying the ErrorCause
 * that ended the connection. CreateMessage checks the frame as a NetworkDisconnectErrorFrame and
 * builds the message through the protected constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.NetworkDisconnectError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Network Disconnect Error Message")]
    public class NetworkDisconnectErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NetworkDisconnectErrorMessage(identity, ObjectFrameHelpers.CheckFrame<NetworkDisconnectErrorFrame>(frame as ObjectFrame));
        }

        protected NetworkDisconnectErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get 
            {
                // Reads the cause from the stored frame on every access; nothing is cached, so the
                // value always matches the frame.
                return ((NetworkDisconnectErrorFrame)Frame).Error;
            }
        }
    }
}
