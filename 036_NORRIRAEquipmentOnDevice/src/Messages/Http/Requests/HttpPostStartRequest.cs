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

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    // The time goes in milliseconds (guess).
    public HttpPostStartRequest(ushort contextId, string url, string proxyUrl, int blockSize, int amountOfDataToUpload, TimeSpan time)
        : base(contextId, 0x20, PayloadLength(url, proxyUrl))
    {
        var urlBytes = Utf8StringToNullTerminatedByteArray(url);
        this.urlLength = new UShortField(this);
        this.urlLength.Value = (ushort) urlBytes.Count;
        this.url = new ByteArrayField(urlBytes.Count, this);
        this.url.Value = urlBytes.ToArray();
        var proxyUrlBytes = Utf8StringToNullTerminatedByteArray(proxyUrl);
        this.proxyUrlLength = new UShortField(this);
        this.proxyUrlLength.Value = (ushort) proxyUrlBytes.Count;
        this.proxyUrl = new ByteArrayField(proxyUrlBytes.Count, this);
        this.proxyUrl.Value = proxyUrlBytes.ToArray();
        this.blockSize = new UIntField(this);
        this.blockSize.Value = (uint) blockSize;
        this.amountOfDataToUpload = new UIntField(this);
        this.amountOfDataToUpload.Value = (uint) amountOfDataToUpload;
        this.time = new UIntField(this);
        this.time.Value = (uint) time.TotalMilliseconds;
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
        // Each get builds a new list holding both the response and the acknowledge identity.
        get { return new List<MessageIdentity>() { MessageIdentity.EcMsgHttpPostStartResponse, MessageIdentity.EcMsgHttpPostStartAcknowledge }; }
    }

    private static ushort PayloadLength(string stringUrl, string stringProxyUrl)
    {
        // The two string sizes plus a fixed 16 bytes. Each part and the total are cast to ushort,
        // so a sum above 65535 wraps instead of failing.
        return (ushort)(
            (ushort)GenericMessage.NullTerminatedUtf8StringSize(stringUrl) +
            (ushort)GenericMessage.NullTerminatedUtf8StringSize(stringProxyUrl) +
            2 +
            2 +
            12
            );
    }
}
}
