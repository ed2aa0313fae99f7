namespace NORRIRA.Decoder.Messages.Data
{
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net;

using NORRIRA.Equipment.Frames.Data;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

/// <summary>
/// This message indicates that a data path response met the timeout before reaching its final destination.
/// </summary>
[Serializable]
[Message((uint)MessageIdentity.CDMA_WCDMA_TRACE_ROUTE_TIMEOUT)]
[DisplayName("Traceroute Timeout Message")]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public partial class TraceRouteTimeoutMessage : DataObjectMessage
{
#region Methods

    /// <summary>
    /// Creates the message from a raw frame. A frame that is not an ObjectFrame reaches CheckFrame
    /// as null.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        return new TraceRouteTimeoutMessage(identity, ObjectFrameHelpers.CheckFrame<TraceRouteTimeoutFrame>(frame as ObjectFrame));
    }

#endregion

#region Properties

    /// <summary>
    /// Gets the timeout amount.
    /// </summary>
    public TimeSpan Timeout
    {
        get
        {
            return (Frame as TraceRouteTimeoutFrame).Timeout;
        }
    }

    /// <summary>
    /// Gets the remote server IP address.
    /// </summary>
    public IPAddress IpAddress
    {
        get
        {
            // Named IpAddress here but reads the frame's RemoteAddress.
            return (Frame as TraceRouteTimeoutFrame).RemoteAddress;
        }
    }

    /// <summary>
    /// Indicates which trace route hop (starting at 0) that timed out.
    /// </summary>
    public int HopIndex
    {
        get
        {
            // Passed through with no range check, so this does not filter out values below zero.
            return (Frame as TraceRouteTimeoutFrame).HopIndex;
        }
    }

#endregion
}
}
