/*
 * Reports the amount received in a WAP download as a Data Reports message built from a
 * WapGetFrame. CreateMessage type-checks the frame before construction, and Received reads the
 * size back by casting the inherited Frame.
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
[Message((uint)MessageIdentity.CDMA_WCDMA_WAP_GET)]
[DisplayName("WAP Get Message")]
[ParentMessage(0, typeof(DataObjectMessage))]
[MessagePath("Data Reports")]
public class WapGetMessage : DataObjectMessage
{
#region Methods

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // A frame that is not an ObjectFrame becomes null through the as cast before the check.
        return new WapGetMessage(identity, ObjectFrameHelpers.CheckFrame<WapGetFrame>(frame as ObjectFrame));
    }

    protected WapGetMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }

#endregion

#region Properties

    public FileSize Received
    {
        get
        {
            // The frame's Payload is exposed under the name Received.
            return (Frame as WapGetFrame).Payload;
        }
    }

#endregion
}
}
