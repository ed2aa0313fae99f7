/*
 * Represents an HTTP post data report that can sit on either of two frame types. CreateMessage
 * picks HttpPostFrame or DataPayloadFrame by the incoming frame's size. HttpPostFileSizeSent reads
 * the payload from whichever type the stored frame turns out to be. DataPayloadMessage also builds
 * this message directly from a DataPayloadFrame.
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
[DisplayName("HTTP Post Message")]
[Message(MessageIdentity.HttpPostMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class HttpPostMessage : DataObjectMessage
{
    public HttpPostMessage(MessageIdentity identity, DataObjectFrame frame) : base(identity, frame)
    {
    }

    /// <summary>
    /// HTTP Post file size.
    /// </summary>
    public FileSize HttpPostFileSizeSent
    {
        get
        {
            // This type test mirrors the size choice in CreateMessage; a frame that is neither
            // type fails the DataPayloadFrame cast below with InvalidCastException.
            if (Frame is HttpPostFrame httpPostFrame)
            {
                return httpPostFrame.Payload;
            }
            return ((DataPayloadFrame)Frame).Payload;
        }
    }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        ObjectFrame objectFrame = frame as ObjectFrame;
        DataObjectFrame dataObjectFrame;
        // Only a size of exactly 6 is read as an HttpPostFrame; any other size, for example 10, is
        // checked as a DataPayloadFrame.
        if (frame.Size == 6)
        {
            dataObjectFrame = ObjectFrameHelpers.CheckFrame<HttpPostFrame>(objectFrame);
        }
        else
        {
            dataObjectFrame = ObjectFrameHelpers.CheckFrame<DataPayloadFrame>(objectFrame);
        }
        return new HttpPostMessage(identity, dataObjectFrame);
    }
}
}
