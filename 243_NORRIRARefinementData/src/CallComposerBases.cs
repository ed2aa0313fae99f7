// Written for 243's call setup and answer time composers (Internal/CallComposers.cs, AnswerTimeComposers.cs), whose
// generic bases stood nowhere: each times a call's setup (Dial) or answer (Answer) from its first to its last signalling
// message, as the first and last packet events (182's FirstAndLastPacketComposer) of the service's session. The service
// and the message pair come from the composer's ComposerDependency(service, first, last) attribute (the type arguments
// name the same pair); the element it depends on (CallSetup or ConnectionEstablished) ends the exchange, as the service's
// stop does. The packet type is ServiceType.None (a call is no data service type).
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Internal
{
    /// <summary>The first and last packet of a call's message pair during its service.</summary>
    public abstract class CallFirstAndLastPacketComposerGeneric<TFirst, TLast> : NORRIRA.InformationElement.FirstAndLastPacketComposer
        where TFirst : IIdentifiable
        where TLast : IIdentifiable
    {
        private readonly ComposerDependencyAttribute pair;
        private int? sessionIdentity;
        private bool firstPacketSent;

        protected CallFirstAndLastPacketComposerGeneric()
        {
            pair = GetType().GetCustomAttributes(typeof(ComposerDependencyAttribute), true).Cast<ComposerDependencyAttribute>()
                .First(a => a.LastMessageIdentity != IdentityRepository.MessageIdentity.None);
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<TFirst>(msg => msg.IsMessage(pair.MessageIdentity), OnFirst),
                ComposerTaskBuilder.Receive<TLast>(msg => msg.IsMessage(pair.LastMessageIdentity), OnLast),
                ComposerTaskBuilder.Receive<IIdentifiable>(ie => DependentInformationElementIdentities.Any(ie.IsInformationElement), ie => sessionIdentity = null));
        }

        protected override IComposer OnCreateDefault()
        {
            return (IComposer)Activator.CreateInstance(GetType());
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            if (si.Identity != pair.ServiceIdentity)
            {
                return;
            }

            if (si.Action == ServiceAction.Start)
            {
                sessionIdentity = si.SessionIdentity;
                firstPacketSent = false;
            }
            else if (si.Action == ServiceAction.Stop)
            {
                sessionIdentity = null;
            }
        }

        private void OnFirst(TFirst msg)
        {
            if (sessionIdentity != null && !firstPacketSent)
            {
                CreateFirstPacket(msg.UtcTime, (byte)ServiceType.None, sessionIdentity);
                firstPacketSent = true;
            }
        }

        private void OnLast(TLast msg)
        {
            if (sessionIdentity != null && firstPacketSent)
            {
                CreateLastPacket(msg.UtcTime, (byte)ServiceType.None, sessionIdentity);
                sessionIdentity = null;
            }
        }
    }

    /// <summary>A circuit switched (or TETRA) call's answer time.</summary>
    public abstract class CsCallInitialAnswerTimeComposerGeneric<TFirst, TLast> : CallFirstAndLastPacketComposerGeneric<TFirst, TLast>
        where TFirst : IIdentifiable
        where TLast : IIdentifiable
    {
    }

    /// <summary>A SIP (EPS) call's answer time.</summary>
    public abstract class EPSCallInitialAnswerTimeComposerGeneric<TFirst, TLast> : CallFirstAndLastPacketComposerGeneric<TFirst, TLast>
        where TFirst : IIdentifiable
        where TLast : IIdentifiable
    {
    }

    /// <summary>A CDMA (parallel) call's answer time.</summary>
    public abstract class CdmaCallInitialAnswerTimeComposerGeneric<TFirst, TLast> : CallFirstAndLastPacketComposerGeneric<TFirst, TLast>
        where TFirst : IIdentifiable
        where TLast : IIdentifiable
    {
    }

    /// <summary>A circuit switched, TETRA or parallel call's setup.</summary>
    public abstract class CallSetupFirstAndLastPacketComposerGeneric<TFirst, TLast> : CallFirstAndLastPacketComposerGeneric<TFirst, TLast>
        where TFirst : IIdentifiable
        where TLast : IIdentifiable
    {
    }

    /// <summary>A SIP (EPS) call's setup.</summary>
    public abstract class EPSCallSetupFirstAndLastPacketComposerGeneric<TFirst, TLast> : CallFirstAndLastPacketComposerGeneric<TFirst, TLast>
        where TFirst : IIdentifiable
        where TLast : IIdentifiable
    {
    }
}
