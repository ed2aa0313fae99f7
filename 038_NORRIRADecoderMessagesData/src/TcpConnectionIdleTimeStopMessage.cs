/*
 * Wraps a TCP connection idle time stop frame as a data report message that exposes the idle
 * Duration. Only CreateMessage builds it from outside the type, because the constructor is
 * protected. CreateMessage checks the frame as a TcpConnectionIdleTimeStopFrame and hands it with
 * the identity to the base class.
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
[DisplayName("TCP Connection Idle Time Stop Message")]
[Message(MessageIdentity.TcpConnectionIdleTimeStopMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class TcpConnectionIdleTimeStopMessage : DataObjectMessage
{
    /// <summary>
    /// Idle duration
    /// </summary>
    public Duration Duration { get { return ((TcpConnectionIdleTimeStopFrame)Frame).Duration; } }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // The frame is checked as the stop frame type, not the plain idle time frame, matching the
        // type that Duration casts to.
        return new TcpConnectionIdleTimeStopMessage(identity, ObjectFrameHelpers.CheckFrame<TcpConnectionIdleTimeStopFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected TcpConnectionIdleTimeStopMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}
}
