/*
 * Presents a network connect attempt frame as a "Data Reports" message exposing the requested
 * connect mode. The factory checks the frame type, and the protected constructor forwards it to
 * DataObjectMessage.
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
    [MessageAttribute(MessageIdentity.NetworkConnectAttempt)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Network Connect Attempt Message")]
    public class NetworkConnectAttemptMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as operator yields null for a frame that is not an ObjectFrame, so such input
            // reaches CheckFrame as null instead of failing here.
            return new NetworkConnectAttemptMessage(identity, ObjectFrameHelpers.CheckFrame<NetworkConnectAttemptFrame>(frame as ObjectFrame));
        }

        protected NetworkConnectAttemptMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public NetworkConnectMode Mode
        {
            get
            {
                // The hard cast throws InvalidCastException if the stored Frame is not a
                // NetworkConnectAttemptFrame.
                return ((NetworkConnectAttemptFrame)Frame).Mode;
            }
        }
    }
}
