/*
 * Wraps a decoded SMS send error frame as a Data Reports message whose Error property reports the
 * failure cause. CreateMessage checks that the incoming frame is an SmsSendErrorFrame before
 * building the message, and Error reads that cause back through a cast of the inherited Frame.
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
/// This message indicates that a failure has occurred during an SMS Send session.
/// </summary>
[Serializable]
[Message((uint)MessageIdentity.CDMA_WCDMA_SMS_SEND_ERROR)]
[DisplayName("SMS Send Error Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class SmsSendErrorMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // The as cast passes null on to CheckFrame when the frame is not an ObjectFrame.
        return new SmsSendErrorMessage(identity, ObjectFrameHelpers.CheckFrame<SmsSendErrorFrame>(frame as ObjectFrame));
    }

    protected SmsSendErrorMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    public ErrorCause Error
    {
        get
        {
            // Relies on Frame being an SmsSendErrorFrame; any other type makes the cast null and
            // this access throw.
            return (Frame as SmsSendErrorFrame).Error;
        }
    }

#endregion
}
}
