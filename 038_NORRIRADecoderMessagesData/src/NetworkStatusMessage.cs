/*
 * Presents a network status frame as a "Data Reports" message exposing the connect mode, the IP
 * addresses and the operational status. Each property casts the stored Frame to NetworkStatusFrame
 * on every read. That cast throws InvalidCastException if the frame is of another type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.NetworkStatus)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Network Status Message")]
    public class NetworkStatusMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NetworkStatusMessage(identity, ObjectFrameHelpers.CheckFrame<NetworkStatusFrame>(frame as ObjectFrame));
        }

        protected NetworkStatusMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public NetworkConnectMode Mode
        {
            get
            {
                // Uses the same NetworkConnectMode type that NetworkConnectAttemptMessage exposes,
                // so attempts and status reports can be compared by mode.
                return ((NetworkStatusFrame)Frame).Mode;
            }
        }
        public IEnumerable<IPAddress> IPAddresses
        {
            get
            {
                // Hands back the frame's sequence directly without wrapping it, so callers
                // enumerate whatever the frame supplies.
                return ((NetworkStatusFrame)Frame).IPAddresses;
            }
        }
        public OperationalStatus OperationalStatus
        {
            get
            {
                // OperationalStatus is the System.Net.NetworkInformation enum, with values such as
                // Up and Down.
                return ((NetworkStatusFrame)Frame).OperationalStatus;
            }
        }
    }
}
