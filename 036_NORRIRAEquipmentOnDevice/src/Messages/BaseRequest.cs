/*
 * Base for outgoing requests: the constructor passes a fixed 1 plus service, context, operation
 * and payload length up to GenericMessage, and subclasses name their expected reply identities.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
  [Serializable]
  [CLSCompliant(false)]
  public abstract class BaseRequest : GenericMessage
  {
    public abstract IList<MessageIdentity> ResponseIdentities { get; }

    protected BaseRequest(ushort serviceId, ushort contextId, ushort operationLog, ushort payloadLength) : base(1, serviceId, contextId, operationLog, payloadLength)
    {
    }
  }
}
