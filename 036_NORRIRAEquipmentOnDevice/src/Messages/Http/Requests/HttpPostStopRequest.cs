namespace NORRIRA.Equipment.OnDevice.Messages.Http.Requests
{
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

[Serializable]
[CLSCompliant(false)]
public class HttpPostStopRequest : BaseHttpRequest
{
    private readonly LongField uploadId;

    public override IList<MessageIdentity> ResponseIdentities
    {
        get { return new List<MessageIdentity>() { MessageIdentity.EcMsgHttpPostStopResponse, MessageIdentity.EcMsgHttpPostStopAcknowledge }; }
    }

    private static ushort PayloadLength()
    {
        // The payload holds only uploadId, so its length never depends on input.
        return LongField.Size;
    }
}
}
