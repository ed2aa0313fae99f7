/*
 * Wraps a traceroute error frame as a data report message whose Error property gives the root
 * cause. CreateMessage checks the frame as a TraceRouteErrorFrame and passes it with the given
 * identity to the protected constructor. Error reads the cause from that stored frame on each
 * access.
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
[DisplayName("Traceroute Error Message")]
[Message(MessageIdentity.TraceRouteErrorMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class TraceRouteErrorMessage : DataObjectMessage
{
    /// <summary>
    /// Root cause of event.
    /// </summary>
    public ErrorCause Error => ((TraceRouteErrorFrame)Frame).Error;

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // The identity is passed through as received, and the checked frame is the one Error later
        // casts back to TraceRouteErrorFrame.
        return new TraceRouteErrorMessage(identity, ObjectFrameHelpers.CheckFrame<TraceRouteErrorFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected TraceRouteErrorMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}

}
