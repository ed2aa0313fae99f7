/*
 * Binds generic call-setup first-and-last-packet composer bases to concrete message pairs for the
 * Dial service. Each class has no body, so its behaviour lives in the base. The attributes declare
 * the Dial service, two message identities, the CallSetup information element and an Unknown
 * producer identity. The message identities follow the same order as the type arguments.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Internal 
{
    [ComposerDependency(ServiceIdentity.Dial, MessageIdentity.Paging, MessageIdentity.ConnectionRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.CallSetup)]
    public sealed class CsCallSetupFirstAndLastPacketComposer : CallSetupFirstAndLastPacketComposerGeneric<Paging, ConnectionRequest>
    {
    }
    
    [ComposerDependency(ServiceIdentity.Dial, MessageIdentity.PagingT, MessageIdentity.Setup)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.CallSetup)]
    public sealed class TesCallSetupFirstAndLastPacketComposer : CallSetupFirstAndLastPacketComposerGeneric<PagingFromTetraToCalvalin, Setup>
    {
    }

    /// <summary>
    /// The SIP variant uses the EPS base and ends on Provisional183, whereas the answer-time SIP
    /// composer ends on Final200.
    /// </summary>
    [ComposerDependency(ServiceIdentity.Dial, MessageIdentity.Invite, MessageIdentity.Provisional183)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.CallSetup)]
    public sealed class CallSetupFirstAndLastPacketSipComposer : EPSCallSetupFirstAndLastPacketComposerGeneric<Invite, Provisional183>
    {
    }

    /// <summary>
    /// Unlike the answer-time composer for the same parallel pair, this one reuses the plain
    /// call-setup base shared with the Paging and PagingT variants.
    /// </summary>
    [ComposerDependency(ServiceIdentity.Dial, MessageIdentity.ExtendedServiceRequestParallel, MessageIdentity.ConnectionEstablishedParallel)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.CallSetup)]
    public sealed class ConcurrentCallSetupFirstAndLastPacketComposer : CallSetupFirstAndLastPacketComposerGeneric<ExtendedServiceRequestParallel, ConnectionEstablishedParallel>
    {
    }
}
