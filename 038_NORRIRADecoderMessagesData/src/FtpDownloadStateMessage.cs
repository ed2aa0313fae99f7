/*
 * Wraps an FTP download state frame as a message grouped under data reports. CreateMessage checks
 * the frame as an FtpDownloadStateFrame and passes it, with the identity it was given, to the
 * constructor. State then reads the client state from the stored frame on each access.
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
[DisplayName("FTP Download State Message")]
[Message(MessageIdentity.FtpDownloadStateMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class FtpDownloadStateMessage : DataObjectMessage
{
    /// <summary>
    /// The constructor accepts any DataObjectFrame, but State casts it to FtpDownloadStateFrame, so
    /// any other frame type makes State throw InvalidCastException.
    /// </summary>
    public FtpDownloadStateMessage(MessageIdentity identity, DataObjectFrame frame) : base(identity, frame)
    {
    }

    /// <summary>
    /// Client state
    /// </summary>
    public IPServiceClientState State { get { return ((FtpDownloadStateFrame)Frame).State; } }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // This hides the base class's CreateMessage and passes the identity through unchanged.
        return new FtpDownloadStateMessage(identity, ObjectFrameHelpers.CheckFrame<FtpDownloadStateFrame>(frame as ObjectFrame));
    }
}
}
