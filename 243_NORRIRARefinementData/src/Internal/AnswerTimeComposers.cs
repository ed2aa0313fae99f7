/*
 * Binds generic answer-time composer bases to concrete message types. Each class is empty and gets
 * all its behaviour from its base. Its attributes declare a dependency on the Answer service, on
 * two message identities and on the ConnectionEstablished information element, with an Unknown
 * producer identity. In every class, the two message identities follow the same order as the
 * base's type arguments.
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
    [ComposerDependency(ServiceIdentity.Answer, MessageIdentity.Paging, MessageIdentity.ConnectionRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.ConnectionEstablished)]
    public sealed class CsCallInitialAnswerTimeComposer : CsCallInitialAnswerTimeComposerGeneric<Paging, ConnectionRequest>
    {
    }
    
    /// <summary>
    /// Uses the same base as the Paging/ConnectionRequest variant; only the message pair differs,
    /// with PagingT carried by PagingFromTetraToCalvalin and followed by Setup.
    /// </summary>
    [ComposerDependency(ServiceIdentity.Answer, MessageIdentity.PagingT, MessageIdentity.Setup)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.ConnectionEstablished)]
    public sealed class TesCallInitialAnswerTimeComposer : CsCallInitialAnswerTimeComposerGeneric<PagingFromTetraToCalvalin, Setup>
    {
    }

    /// <summary>
    /// The SIP variant uses the EPS base instead, starting on Invite and ending on Final200.
    /// </summary>
    [ComposerDependency(ServiceIdentity.Answer, MessageIdentity.Invite, MessageIdentity.Final200)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.ConnectionEstablished)]
    public sealed class CallInitialAnswerTimeSipComposer : EPSCallInitialAnswerTimeComposerGeneric<Invite, Final200>
    {
    }

    /// <summary>
    /// The parallel message pair gets its own dedicated answer-time base rather than the shared
    /// one.
    /// </summary>
    [ComposerDependency(ServiceIdentity.Answer, MessageIdentity.ExtendedServiceRequestParallel, MessageIdentity.ConnectionEstablishedParallel)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.ConnectionEstablished)]
    public sealed class CdmaCallInitialAnswerTimeComposer : CdmaCallInitialAnswerTimeComposerGeneric<ExtendedServiceRequestParallel, ConnectionEstablishedParallel>
    {
    }
}
