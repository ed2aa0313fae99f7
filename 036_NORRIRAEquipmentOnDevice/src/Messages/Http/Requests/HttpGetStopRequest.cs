/*
 * Builds an HTTP GET stop request that carries only a long download id. The base header gets
 * message code 0x11 and a payload length of one long field, and a stop response or stop
 * acknowledge is expected in return.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Http.Requests
{
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

[Serializable]
[CLSCompliant(false)]
public class HttpGetStopRequest : BaseHttpRequest
{
    private readonly LongField downloadId;

    // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
    public HttpGetStopRequest(ushort contextId, long downloadId)
        : base(contextId, 0x11, PayloadLength())
    {
        this.downloadId = new LongField(this);
        this.downloadId.Value = downloadId;
    }

    public override IList<MessageIdentity> ResponseIdentities
    {
        get
        {
            List<MessageIdentity> list = new List<MessageIdentity>();
            list.Add(MessageIdentity.EcMsgHttpGetStopResponse);
            list.Add(MessageIdentity.EcMsgHttpGetStopAcknowledge);
            return list;
        }
    }

    private static ushort PayloadLength()
    {
        // The length is fixed because the payload is the single id field.
        return LongField.Size;
    }
}
}
