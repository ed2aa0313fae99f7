/*
 * Reports a streaming session's state change as a Data Reports message over a StreamingStateFrame.
 * CreateMessage checks the frame type before construction, and State reads the new state back by
 * casting the inherited Frame to StreamingStateFrame.
 */
namespace NORRIRA.Decoder.Messages.Data
{
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

/// <summary>
/// Message delivered upon a state change for a streaming IP session
/// </summary>
[Serializable]
[Message((uint)MessageIdentity.CDMA_WCDMA_STREAMING_STATE)]
[DisplayName("Streaming State Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class StreamingStateMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Through the as cast, a frame that is not an ObjectFrame reaches CheckFrame as null.
        return new StreamingStateMessage(identity, ObjectFrameHelpers.CheckFrame<StreamingStateFrame>(frame as ObjectFrame));
    }

    protected StreamingStateMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    public StreamingStateType State
    {
        get
        {
            // If Frame were of another type, this cast would give null and the read would throw
            // NullReferenceException.
            return (Frame as StreamingStateFrame).State;
        }

    }

#endregion
}
}
