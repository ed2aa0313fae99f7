/*
 * Turns a decoded SMS receive error frame into a message in the Data Reports group and exposes the
 * frame's error cause. CreateMessage narrows the incoming frame to SmsReceiveErrorFrame before
 * construction, and the Error getter relies on that by casting the inherited Frame back to the
 * same type.
 */
namespace NORRIRA.Decoder.Messages.Data
{
using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

/// <summary>
/// This message indicates that a failure has occurred during downloading a SMS Receive session.
/// </summary>
[Serializable]
[Message((uint)(MessageIdentity.CDMA_WCDMA_SMS_RECEIVE_ERROR))]
[DisplayName("SMS Receive Error Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class SmsReceiveErrorMessage : DataObjectMessage
{
#region Methods

    /// <summary>
    /// The as cast yields null for a frame that is not an ObjectFrame, so such a frame reaches
    /// CheckFrame as null.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        return new SmsReceiveErrorMessage(identity, ObjectFrameHelpers.CheckFrame<SmsReceiveErrorFrame>(frame as ObjectFrame));
    }

    protected SmsReceiveErrorMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    public ErrorCause Error
    {
        get
        {
            // If Frame were not an SmsReceiveErrorFrame, the as cast would give null and this read
            // would throw NullReferenceException.
            return (Frame as SmsReceiveErrorFrame).Error;
        }
    }

#endregion
}
}
