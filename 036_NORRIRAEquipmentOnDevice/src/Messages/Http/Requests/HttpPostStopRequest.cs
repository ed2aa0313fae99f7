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

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public HttpPostStopRequest(ushort contextId, long uploadId)
        : base(contextId, 0x21, PayloadLength())
    {
        this.uploadId = new LongField(this);
        this.uploadId.Value = uploadId;
    }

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
