/*
 * Reports the closing figures of a streaming session as a Data Reports message over a
 * StreamingEndFrame. CreateMessage checks the frame type before construction. Each of the seven
 * getters casts the inherited Frame back to StreamingEndFrame and returns one field unchanged, so
 * the values are read from the frame on every call rather than stored.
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

[Serializable]
[Message((uint)MessageIdentity.CDMA_WCDMA_STREAMING_END)]
[DisplayName("Streaming End Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class StreamingEndMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // The as cast hands null to CheckFrame for any frame that is not an ObjectFrame.
        return new StreamingEndMessage(identity, ObjectFrameHelpers.CheckFrame<StreamingEndFrame>(frame as ObjectFrame));
    }

    protected StreamingEndMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    /// <summary>
    /// The property name differs from its source: VsqiTotal returns the frame's TotalVsqi.
    /// </summary>
    public double VsqiTotal
    {
        get
        {
            // Relies on Frame being a StreamingEndFrame; another type makes the cast null and this
            // read throw NullReferenceException.
            return (Frame as StreamingEndFrame).TotalVsqi;
        }
    }

    public double TotalMtqi
    {
        get
        {
            return (Frame as StreamingEndFrame).TotalMtqi;
        }
    }

    public double PacketLoss
    {
        get
        {
            return (Frame as StreamingEndFrame).PacketLoss;
        }
    }

    /// <summary>
    /// Returned as the frame's TimeSpan, with no conversion applied here.
    /// </summary>
    public TimeSpan ClipLength
    {
        get
        {
            return (Frame as StreamingEndFrame).ClipLength;
        }
    }

    public double FrameRate
    {
        get
        {
            return (Frame as StreamingEndFrame).FrameRate;
        }
    }

    public VideoCodecType VideoCodec
    {
        get
        {
            return (Frame as StreamingEndFrame).VideoCodec;
        }
    }

    public AudioCodecType AudioCodec
    {
        get
        {
            return (Frame as StreamingEndFrame).AudioCodec;
        }
    }

#endregion
}

}
