namespace NORRIRA.Equipment.OnDevice.Messages.Http.Requests
{
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

[Serializable]
[CLSCompliant(false)]
public class HttpPostStartRequest : BaseHttpRequest
{
    private readonly UShortField urlLength;
    private readonly ByteArrayField url;
    private readonly UShortField proxyUrlLength;
    private readonly ByteArrayField proxyUrl;
    private readonly UIntField blockSize;
    private readonly UIntField amountOfDataToUpload;
    private readonly UIntField time;

    public override IList<MessageIdentity> ResponseIdentities
    {
        // Each get builds a new list holding both the response and the acknowledge identity.
        get { return new List<MessageIdentity>() { MessageIdentity.EcMsgHttpPostStartResponse, MessageIdentity.EcMsgHttpPostStartAcknowledge }; }
    }

    private static ushort PayloadLength(string stringUrl, string stringProxyUrl)
    {
        // The two string sizes plus a fixed 20 bytes. Each part and the total are cast to ushort,
        // so a sum above 65535 wraps instead of failing.
        return (ushort)(
            (ushort)GenericMessage.NullTerminatedUtf8StringSize(stringUrl) +
            (ushort)GenericMessage.NullTerminatedUtf8StringSize(stringProxyUrl) +
            6 +
            2 +
            12
            );
    }
}
}
