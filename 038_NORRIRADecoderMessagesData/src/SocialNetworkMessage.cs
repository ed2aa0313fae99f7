/*
 * Wraps a social network frame as a data report message whose Received property gives the bytes
 * received so far, read from the frame's Payload. IdentifyMessage hides the base method and always
 * returns null. Messages are instead made by CreateMessage, which checks the frame as a
 * SocialNetworkFrame before the protected constructor stores it.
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
[Message(MessageIdentity.SocialNetworkMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
[DisplayName("Social Network Message")]
public class SocialNetworkMessage : DataObjectMessage
{
    /// <summary>
    /// Bytes received on client so far.
    /// </summary>
    public FileSize Received { get { return ((SocialNetworkFrame)Frame).Payload; } }

    /// <summary>
    /// Identify used in message creation.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
    {
        // The result is null whatever manager, cursor, frame or context is passed; the method is
        // kept only for the signature that, per its attribute, all messages need.
        return null;
    }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // The frame is checked as a SocialNetworkFrame here, which is the type Received later
        // casts to when it reads the payload.
        return new SocialNetworkMessage(identity, ObjectFrameHelpers.CheckFrame<SocialNetworkFrame>(frame as ObjectFrame));
    }


    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected SocialNetworkMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}
}
