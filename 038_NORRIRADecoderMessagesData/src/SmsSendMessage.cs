/*
 * Presents a sent SMS as a Data Reports message built from an SmsSendFrame, exposing its text and
 * service centre number. CreateMessage type-checks the frame through ObjectFrameHelpers.CheckFrame
 * before the protected constructor runs. Both getters cast the inherited Frame back to
 * SmsSendFrame on each call and hold no copy of their own.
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
[Message((uint)MessageIdentity.CDMA_WCDMA_SMS_SEND)]
[DisplayName("SMS Send Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class SmsSendMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // A frame that is not an ObjectFrame becomes null through the as cast before the check.
        return new SmsSendMessage(identity, ObjectFrameHelpers.CheckFrame<SmsSendFrame>(frame as ObjectFrame));
    }

    protected SmsSendMessage(MessageIdentity identity, DataObjectFrame frame)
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
            // A Frame of another type would make the cast null and throw NullReferenceException
            // here.
            return (Frame as SmsSendFrame).TextMessage;
        }
    }

    /// <summary>
    /// Gets the SMS service centre telephone number.
    /// </summary>
    public PhoneNumber SmsCentre
    {
        get
        {
            return (Frame as SmsSendFrame).SmsCentre;
        }
    }

#endregion
}
}
