/*
 * Wraps an HTTP post error frame as a data report message whose Error property reads the root
 * cause from that frame. The constructor is protected, so outside code gets instances through
 * CreateMessage. CreateMessage checks the frame as an HttpPostErrorFrame and hands it on with the
 * given identity.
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
[DisplayName("HTTP Post Error Message")]
[Message(MessageIdentity.HttpPostErrorMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class HttpPostErrorMessage : DataObjectMessage
{
    /// <summary>
    /// Root cause of event.
    /// </summary>
    public ErrorCause Error { get { return ((HttpPostErrorFrame)Frame).Error; } }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Checking the frame as HttpPostErrorFrame here is what lets the cast in Error hold for
        // every message built by this method.
        return new HttpPostErrorMessage(identity, ObjectFrameHelpers.CheckFrame<HttpPostErrorFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected HttpPostErrorMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}

}
