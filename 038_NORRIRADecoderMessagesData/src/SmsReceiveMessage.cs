/*
 * Presents a received SMS as a Data Reports message built from an SmsReceiveFrame. The static
 * CreateMessage checks the frame type through ObjectFrameHelpers.CheckFrame and hands the result
 * to the protected constructor. Both getters then cast the inherited Frame back to SmsReceiveFrame
 * and read one field each, so the message keeps no state of its own.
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
[Message((uint)MessageIdentity.CDMA_WCDMA_SMS_RECEIVE)]
[DisplayName("SMS Receive Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class SmsReceiveMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Casting with as turns a frame that is not an ObjectFrame into null before the type check
        // sees it.
        return new SmsReceiveMessage(identity, ObjectFrameHelpers.CheckFrame<SmsReceiveFrame>(frame as ObjectFrame));
    }

    protected SmsReceiveMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    /// <summary>
    /// Gets the SMS text message.
    /// </summary>
    public string TextMessage
    {
        get
        {
            // An inherited Frame of any other type would make this cast null and the read throw
            // NullReferenceException.
            return (Frame as SmsReceiveFrame).TextMessage;
        }
    }

    /// <summary>
    /// Gets the SMS timestamp.
    /// </summary>
    public UtcTime SmsCentreTimestamp
    {
        get
        {
            return (Frame as SmsReceiveFrame).SmsCentreTimestamp;
        }
    }

#endregion
}
}
