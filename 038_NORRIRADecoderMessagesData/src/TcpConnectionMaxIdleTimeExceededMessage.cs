/*
 * Wraps a frame reporting that a TCP connection's maximum idle time was exceeded, and exposes its
 * Duration as a data report message. CreateMessage checks the frame as a
 * TcpConnectionMaxIdleTimeExceededFrame and passes it, with the identity unchanged, to the
 * protected constructor. Duration reads the value from that stored frame each time.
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
[DisplayName("TCP Connection Max Idle Time Exceeded Message")]
[Message(MessageIdentity.TcpConnectionMaxIdleTimeExceededMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class TcpConnectionMaxIdleTimeExceededMessage : DataObjectMessage
{
    /// <summary>
    /// Idle duration
    /// </summary>
    public Duration Duration { get { return ((TcpConnectionMaxIdleTimeExceededFrame)Frame).Duration; } }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Duration casts the stored frame to TcpConnectionMaxIdleTimeExceededFrame, so the check
        // here is what keeps that cast valid for messages made by this method.
        return new TcpConnectionMaxIdleTimeExceededMessage(identity, ObjectFrameHelpers.CheckFrame<TcpConnectionMaxIdleTimeExceededFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected TcpConnectionMaxIdleTimeExceededMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}
}
