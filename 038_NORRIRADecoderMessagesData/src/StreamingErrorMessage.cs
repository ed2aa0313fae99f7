/*
 * Wraps a streaming error frame as a Data Reports message and exposes its failure cause through
 * Error. CreateMessage type-checks the frame as a StreamingErrorFrame, and the getter depends on
 * that check by casting the inherited Frame back to the same type.
 */
namespace NORRIRA.Decoder.Messages.Data
{
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

/// <summary>
/// Message delivered upon a streaming IP session failure
/// </summary>
[Serializable]
[Message((uint)(MessageIdentity.CDMA_WCDMA_STREAMING_ERROR))]
[DisplayName("Streaming Error Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class StreamingErrorMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Frames that are not ObjectFrame instances arrive at CheckFrame as null because of the as
        // cast.
        return new StreamingErrorMessage(identity, ObjectFrameHelpers.CheckFrame<StreamingErrorFrame>(frame as ObjectFrame));
    }

    protected StreamingErrorMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    public ErrorCause Error
    {
        get
        {
            // A Frame of another type would give a null cast and a NullReferenceException on this
            // read.
            return (Frame as StreamingErrorFrame).Error;
        }
    }

#endregion
}


}
