/*
 * Emits WAP connect-attempt, connect-success and first-get information elements from sniffed
 * messages. Each element uses the service type in the message's IP sniffer header, and that type
 * is passed on as a byte. Connect and connect-reply messages accept the same three service types.
 * Get messages accept only the two types held in a flag dictionary. The dictionary lets
 * FirstSolsarenGet be emitted once per type until a WapGet service start clears both flags.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Services;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Refinement.Data.Internal
{
    /// <summary>
    /// Composer for WAP Information element FirstSolsarenGet and SolsarenConnectAttempt/WspconnectSucess
    /// 
    /// FirstSolsarenGet:
    /// If any solsarenGet message is made for a session a FirstSolsarenGet message should also be created
    /// 
    /// SolsarenConnectAttempt/SolsarenConnectSucess:
    /// If any solsarenConnectReply message is made for a session, a solsarenConnectAttempt should also be created
    /// </summary>
    [ComposerDependency(ServiceIdentity.WapGet), ComposerDependency(MessageIdentity.SolsarenConnectReply),
    ComposerDependency(ServiceIdentity.WapGet), ComposerDependency(MessageIdentity.SolsarenGet),
    ComposerDependency(ServiceIdentity.WapGet), ComposerProducerIdentity(ProducerIdentity.RefinementData),
    ComposerDependency(MessageIdentity.SolsarenConnect)]
    public class FirstSolsarenGetAndSolsarenConnectComposer : NORRIRA.InformationElement.FirstSolsarenGetAndSolsarenConnectComposer
    {
        /// <summary>
        /// One flag per service type eligible for FirstSolsarenGet; both keys are added in the
        /// constructor and never removed, so lookups for those two types always find a key.
        /// </summary>
        private readonly Dictionary<ServiceType, bool> m_FirstSolsarenGetCreated; 

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<SolsarenConnect>(
                            msg => msg.IsMessage(MessageIdentity.SolsarenConnect),
                            OnSolsarenConnect),
                        ComposerTaskBuilder.Receive<SolsarenConnectReply>(
                            msg => msg.IsMessage(MessageIdentity.SolsarenConnectReply),
                            OnSolsarenConnectReply),
                        ComposerTaskBuilder.Receive<SolsarenGet>(
                            msg => msg.IsMessage(MessageIdentity.SolsarenGet),
                            OnSolsarenGet),
                        ComposerTaskBuilder.Receive<ServiceInformation>(
                            si => si.IsServiceInformation(),
                            OnServiceInformation)
                    );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FirstSolsarenGetAndSolsarenConnectComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                    //When a new session is started, change first gets created to false
                case ServiceAction.Start:
                    // Only a WapGet start resets the flags; starts of other services leave earlier
                    // first-get state in place.
                    if (si.Identity == ServiceIdentity.WapGet || si.Identity == ServiceIdentity.WapGet || si.Identity == ServiceIdentity.WapGet)
                    {
                        m_FirstSolsarenGetCreated[ServiceType.WapSolsarenHttp] = false;
                        m_FirstSolsarenGetCreated[ServiceType.WapSolsarenHttps] = false;
                    }

                    break;
            }
        }

        private void OnSolsarenConnect(SolsarenConnect msg)
        {
            // A null service type fails the test, because comparisons of a null nullable with an
            // enum value are false, so the Value access below only runs for one of the three
            // accepted types.
            if (!msg.TryDecodeMessage() || !(msg.IpSnifferHeader.OptionalServiceType != null && (msg.IpSnifferHeader.OptionalServiceType == ServiceType.WapSolsarenHttp || msg.IpSnifferHeader.OptionalServiceType == ServiceType.WapConnectlessSolsarenHttps || msg.IpSnifferHeader.OptionalServiceType == ServiceType.ConnectionOrientatedSolsarenHttps)))
            {
                return;
            }

            //Create SolsarenConnectAttempt
            CreateSolsarenConnectRequest(msg.UtcTime, (byte)msg.IpSnifferHeader.OptionalServiceType.Value);
        }

        private void OnSolsarenGet(SolsarenGet msg)
        {
            // Only WapSolsarenHttp and WapSolsarenHttps pass, which are exactly the dictionary's
            // keys.
            if (!msg.TryDecodeMessage() || !(msg.IpSnifferHeader.OptionalServiceType == ServiceType.WapSolsarenHttp || msg.IpSnifferHeader.OptionalServiceType == ServiceType.WapSolsarenHttps))
            {
                return;
            }

            //Create first solsarenGet if it's the first one for that session
            if (!(msg.IpSnifferHeader.OptionalServiceType == null || m_FirstSolsarenGetCreated[msg.IpSnifferHeader.OptionalServiceType.Value]))
            {
                CreateFirstSolsarenGet(msg.UtcTime, (byte)msg.IpSnifferHeader.OptionalServiceType.Value);
                m_FirstSolsarenGetCreated[msg.IpSnifferHeader.OptionalServiceType.Value] = true;
            }
        }

        private void OnSolsarenConnectReply(SolsarenConnectReply msg)
        {
            // A null service type is rejected here, so the Value access below cannot run on an
            // empty nullable.
            if (!msg.TryDecodeMessage() || msg.IpSnifferHeader.OptionalServiceType == null)
            {
                return;
            }

            //Create SolsarenConnectSuccess
            if (msg.IpSnifferHeader.OptionalServiceType == ServiceType.WapSolsarenHttp || msg.IpSnifferHeader.OptionalServiceType == ServiceType.WapConnectlessSolsarenHttps || msg.IpSnifferHeader.OptionalServiceType == ServiceType.ConnectionOrientatedSolsarenHttps)
            {
                CreateSolsarenConnectReply(msg.UtcTime, (byte)msg.IpSnifferHeader.OptionalServiceType.Value);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FirstSolsarenGetAndSolsarenConnectComposer()
        {
            // Both flags start false, so the first accepted get of each type creates a
            // FirstSolsarenGet even before any service start is seen.
            m_FirstSolsarenGetCreated = new Dictionary<ServiceType, bool>()
            {
                {ServiceType.WapSolsarenHttp, false},
                {ServiceType.WapSolsarenHttps, false}
            };
        }
    }
}
