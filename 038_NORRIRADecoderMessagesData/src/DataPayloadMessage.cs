/*
 * Turns a data payload frame into a specific data message, chosen by the frame's service type.
 * CreateMessage checks the incoming frame as a DataPayloadFrame and reads its ServiceType. It then
 * builds an HTTP get, HTTP post, FTP download or FTP upload message around that same frame. Each
 * message gets its own fixed identity, and the identity argument is never read.
 */
namespace NORRIRA.Decoder.Messages.Data
{
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Data;
using System.ComponentModel;

#endregion

[Serializable]
[DisplayName("Data Payload Message")]
[Message(MessageIdentity.DataPayloadMessage)]
[ParentMessage(0, typeof(DataObjectMessage))]
public class DataPayloadMessage : DataObjectMessage
{
    public DataPayloadMessage(MessageIdentity identity, DataObjectFrame frame) : base(identity, frame)
    {
    }

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        Message message = null;
        // The frame is converted with as, so a frame that is not an ObjectFrame reaches CheckFrame
        // as null; the checked frame is then shared by whichever message is built.
        var dataPayloadFrame = ObjectFrameHelpers.CheckFrame<DataPayloadFrame>(frame as ObjectFrame);
        var serviceType = dataPayloadFrame.ServiceType;
        switch (serviceType)
        {
            // Http
            case 1:
            // Service types 1 and 28 both lead to the same HTTP get message.
            case 28:
                message = new HttpGetMessage(MessageIdentity.HttpGetMessage, dataPayloadFrame);
                break;

            // Http Post
            case 26:
                message = new HttpPostMessage(MessageIdentity.HttpPostMessage, dataPayloadFrame);
                break;

            // Ftp downlink
            case 3:
                message = new FtpDownloadMessage(MessageIdentity.FtpDownloadMessage, dataPayloadFrame);
                break;

            // Ftp uplink
            case 5:
                message = new FtpUploadMessage(MessageIdentity.FtpUploadMessage, dataPayloadFrame);
                break;
        }

        // A service type matching no case, for example 7, leaves message null, so null is what the
        // caller receives.
        return message;
    }
}

}
