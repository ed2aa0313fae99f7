/*
 * Builds an HTTP GET start request. The base header gets message code 0x10 and a payload length
 * computed from the URL string. A ushort length field and a byte field holding the encoded URL are
 * then created with this message as their owner.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Http.Requests
{
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

[Serializable]
[CLSCompliant(false)]
public class HttpGetStartRequest : BaseHttpRequest
{
    private readonly UShortField urlLength;
    private readonly ByteArrayField url;

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public HttpGetStartRequest(ushort contextId, string url)
        : base(contextId, 0x10, PayloadLength(url))
    {
        var urlBytes = Utf8StringToNullTerminatedByteArray(url);
        this.urlLength = new UShortField(this);
        this.urlLength.Value = (ushort) urlBytes.Count;
        this.url = new ByteArrayField(urlBytes.Count, this);
        this.url.Value = urlBytes.ToArray();
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
       get { return new List<MessageIdentity>() { MessageIdentity.EcMsgHttpGetStartResponse, MessageIdentity.EcMsgHttpGetStartAcknowledge }; }
    }

    private static ushort PayloadLength(string url)
    {
        // This runs before the fields exist, so it must size the URL the same way the constructor
        // encodes it. The ushort cast wraps on oversized input.
        return (ushort)(
            GenericMessage.NullTerminatedUtf8StringSize(url) +
            UShortField.Size);
    }
}
}
