/*
 * Wraps a social network error frame as a data report message that exposes the error's root cause.
 * Its IdentifyMessage hides the base method and returns null for every input, so it never itself
 * yields a message. Instances come from CreateMessage, which checks the frame as a
 * SocialNetworkErrorFrame and passes it with the given identity to the protected constructor.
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
[DisplayName("Social Network Error Message")]
[Message(MessageIdentity.SocialNetworkErrorMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class SocialNetworkErrorMessage : DataObjectMessage
{
    /// <summary>
    /// Root cause of event.
    /// </summary>
    public ErrorCause Error { get { return ((SocialNetworkErrorFrame)Frame).Error; } }

    /// <summary>
    /// Identify used in message creation.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
    {
        // None of the four parameters is read; the method only keeps the signature that, per its
        // attribute, every message must have.
        return null;
    }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Error casts the stored frame to SocialNetworkErrorFrame on each access, and that cast
        // holds for messages built here because the frame was checked as that type.
        return new SocialNetworkErrorMessage(identity, ObjectFrameHelpers.CheckFrame<SocialNetworkErrorFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected SocialNetworkErrorMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}

}
