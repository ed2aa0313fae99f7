/*
 * Wraps a TCP connection idle time frame as a data report message carrying the idle Duration.
 * CreateMessage checks the frame as a TcpConnectionIdleTimeFrame and passes it, with the given
 * identity, to the protected constructor. Duration then reads the value from that stored frame on
 * each access.
 */
namespace NORRIRA.Decoder.Messages.Data
{
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using System.ComponentModel;

#endregion

[Serializable]
[DisplayName("TCP Connection Idle Time Message")]
[Message(MessageIdentity.TcpConnectionIdleTimeMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class TcpConnectionIdleTimeMessage : DataObjectMessage
{
    /// <summary>
    /// Idle duration
    /// </summary>
    public Duration Duration { get { return ((TcpConnectionIdleTimeFrame)Frame).Duration; } }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Checking the frame as TcpConnectionIdleTimeFrame here is what makes the cast in Duration
        // hold for messages built through this method.
        return new TcpConnectionIdleTimeMessage(identity, ObjectFrameHelpers.CheckFrame<TcpConnectionIdleTimeFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected TcpConnectionIdleTimeMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}
}
