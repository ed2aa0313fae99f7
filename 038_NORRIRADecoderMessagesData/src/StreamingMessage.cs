/*
 * Reports progress figures gathered during a streaming session as a Data Reports message built
 * from a StreamingFrame. CreateMessage verifies the frame type through
 * ObjectFrameHelpers.CheckFrame before the protected constructor runs. Each of the four getters
 * casts the inherited Frame back to StreamingFrame and returns one field unchanged, so nothing is
 * cached on the message.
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
/// Message gathered during a streaming IP session
/// </summary>
[Serializable]
[Message((uint)(MessageIdentity.CDMA_WCDMA_STREAMING))]
[DisplayName("Streaming Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
[SuppressMessage("Microsoft.Naming","CA1704", Justification="Ignore")]
public class StreamingMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // The as cast turns a frame that is not an ObjectFrame into null before the check runs.
        return new StreamingMessage(identity, ObjectFrameHelpers.CheckFrame<StreamingFrame>(frame as ObjectFrame));
    }

    protected StreamingMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    /// <summary>
    /// The property name differs from its source: Received returns the frame's Payload size.
    /// </summary>
    public FileSize Received
    {
        get
        {
            // Relies on Frame being a StreamingFrame; any other type makes the cast null and this
            // read throw.
            return (Frame as StreamingFrame).Payload;
        }
    }

    public double RealTimeVsqi
    {
        get
        {
            return (Frame as StreamingFrame).RealTimeVsqi;
        }
    }

    public double MtqiScore
    {
        get
        {
            return (Frame as StreamingFrame).MtqiScore;
        }
    }

    /// <summary>
    /// Passed through as the frame holds it, with no averaging or scaling here.
    /// </summary>
    public double InstantPacketLoss
    {
        get
        {
            return (Frame as StreamingFrame).InstantPacketLoss;
        }
    }

#endregion
}
}
