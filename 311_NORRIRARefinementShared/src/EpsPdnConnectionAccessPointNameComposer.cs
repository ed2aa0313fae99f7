/*
 * Keeps the access point name of each EPS bearer, learned from default bearer activation requests
 * and dropped on deactivation accepts, and publishes them as a list ordered by the latest PDN
 * connection default bearer identity IE. The latest radio technology and RRC state act as gates:
 * an APN is only recorded while the radio technology is LteFdd and RRC is in service. When the
 * device disconnects, the radio technology moves off LteFdd or RRC leaves service, the map is
 * cleared and the output goes out of context. Output is rebuilt only on activation or on
 * deactivation of a known bearer.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Each of the six dependencies below matches one Receive branch in OnActivate, so adding a
    /// handler there needs a dependency here too.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.EpsPdnConnectionAccessPointNameComposer)]
    [ComposerDependency(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsPdnConnectionAccessPointNameComposer : NORRIRA.InformationElement.EpsPdnConnectionAccessPointNameComposer
    {
        #region Fields

        /// <summary>
        /// Maps an EPS bearer identity to its APN text. A repeated activation for the same identity
        /// overwrites the earlier entry.
        /// </summary>
        private readonly Dictionary<byte, string> bearerIdToApn;
        /// <summary>
        /// Sets the order and length of the published list. Storing it does not by itself republish
        /// anything.
        /// </summary>
        private EpsPdnConnectionAssociatedDefaultBearerIdentity latestEpsPdnConnectionAssociatedDefaultBearerIdentity;
        private RadioTechnology latestRadioTechnology;
        private EpsRrcState latestEpsRrcState;

        #endregion

        #region Constructors

        public EpsPdnConnectionAccessPointNameComposer()
        {
            this.bearerIdToApn = new Dictionary<byte, string>();
        }

        #endregion

        #region Properties

        private EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity
        {
            get
            {
                return this.latestEpsPdnConnectionAssociatedDefaultBearerIdentity;
            }

            set
            {
                this.latestEpsPdnConnectionAssociatedDefaultBearerIdentity = value;
                return;
            }
        }

        private RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }

            set
            {
                this.latestRadioTechnology = value;
            }
        }

        private EpsRrcState LatestEpsRrcState
        {
            get
            {
                return this.latestEpsRrcState;
            }

            set
            {
                this.latestEpsRrcState = value;
                return;
            }
        }
        #endregion

        #region Event handling

        protected override IComposerTask OnActivate()
        {
            ////24.008 A.2
            ////Sometimes the {PDN connection associated default bearer identity} IE contains the sole bearer ID of the PDN connection and sometimes it contains a list of additional dedicated bearers.
            ////The principle used here is that the default bearer is the only bearer targeted by the {Activate default EPS bearer context request message}
            ////other bearers are targeted by {Activate dedicated EPS bearer context request message}
            ////But due to a bug in Airvantage we also look at the deactivate message
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                    msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                    OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                    msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept),
                    OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity),
                    this.OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    this.OnEpsRrcState));
        }
        
        /// <summary>
        /// The IE is stored before the check, so a later rebuild reads this value even when it is
        /// out of context. An in-context change waits for the next activation or deactivation to
        /// show in the output.
        /// </summary>
        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;
            if (!this.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An activation is ignored, and not recorded, unless the last radio technology is
                // in context and LteFdd and the last RRC state is in service.
                if (this.IsNotNullAndInContext(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LteFdd
                    && EpsRrcState.IsInService(this.LatestEpsRrcState))
                {
                    var bearerId = msg.EpsBearerIdentity;
                    // The APN name bytes are decoded as ASCII.
                    this.bearerIdToApn[bearerId] = Encoding.ASCII.GetString(msg.APN.apnName.Name.ToArray());
                    this.CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // The short-circuit means removal is tried only on a decoded message. Output is
            // rebuilt only if the identity was actually in the map.
            if (msg.TryDecodeMessage() && this.bearerIdToApn.Remove(msg.EpsBearerIdentity))
            {
                this.CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The new value is tested before it is stored. A value that is not in context does not
            // clear the map but still replaces the stored one.
            if (this.IsNotNullAndInContext(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LteFdd)
            {
                this.ClearAndCreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // The state is stored after the check, so activations that come later are gated on
            // this value.
            if (!EpsRrcState.IsInService(ie))
            {
                this.ClearAndCreateOutOfContext(ie.UtcTime);
            }

            this.LatestEpsRrcState = ie;
        }

        #endregion

        /// <summary>
        /// Clearing matters because the map would otherwise keep APNs from an earlier session, and
        /// those would reappear on the next rebuild.
        /// </summary>
        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            this.bearerIdToApn.Clear();
            this.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Walks the bearer identities of the latest IE in order and looks each one up in the map.
        /// For example, identities [5, 6] with a map of {5: "internet"} give ["internet", ""].
        /// </summary>
        private void CreateFromDictionary(UtcTime utcTime)
        {
            var apnList = new List<string>();
            if (this.IsNotNullAndInContext(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
            {
                string apn;
                foreach (var bearerId in this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
                {
                    if (this.bearerIdToApn.TryGetValue(bearerId, out apn))
                    {
                        apnList.Add(apn);
                    }
                    else
                    {
                        // An empty string keeps the position, so the list stays the same length as
                        // the identity list.
                        apnList.Add(string.Empty);
                    }
                }
            }

            // The list is empty when the identity IE is not in context or holds no identities.
            // Either case yields an out-of-context result, not an empty list.
            if (apnList.Any())
            {
                this.CreateIfChanged(utcTime, apnList);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Returns a new instance with an empty map and no stored radio technology, RRC state or
        /// bearer identity IE.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdnConnectionAccessPointNameComposer();
        }
    }
}
