using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Determines the address type of an EPS PDN connection.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(IdentityRepository.MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Composers)]
    [ComposerDependency(IdentityRepository.MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsRrcState)]
    public sealed class EpsPdnConnectionAddressTypeComposer : NORRIRA.InformationElement.EpsPdnConnectionAddressTypeComposer
    {
        /// <summary>
        /// Keyed by EPS bearer identity. Entries live from an accepted activation until
        /// deactivation, disconnect, leaving LTE FDD, loss of service or an out-of-context
        /// associated identity.
        /// </summary>
        private readonly Dictionary<byte, EpsPdnConnectionAddressTypeValue> bearerIdToAddressType;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdnConnectionAddressTypeComposer"/> class.
        /// </summary>
        public EpsPdnConnectionAddressTypeComposer()
        {
            bearerIdToAddressType = new Dictionary<byte, EpsPdnConnectionAddressTypeValue>();
        }

        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns>The activation chain</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                    OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.DeactivateEpsBearerContextAccept),
                    OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(
                    ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity),
                    OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState)
            );
        }

        /// <summary>
        /// Creates the default.
        /// </summary>
        /// <returns>Default <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            // The default instance starts with an empty dictionary and no latest values.
            return new EpsPdnConnectionAddressTypeComposer();
        }

        private EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity { get; set; }

        private RadioTechnology LatestRadioTechnology { get; set; }

        private EpsRrcState LatestEpsRrcState { get; set; }

        /// <summary>
        /// Handles the <see cref="EpsPdnConnectionAssociatedDefaultBearerIdentity"/> message.
        /// </summary>
        /// <param name="ie">The <see cref="EpsPdnConnectionAssociatedDefaultBearerIdentity"/> information element.</param>
        /// <remarks>
        /// This handler sets the latest received <see cref="EpsPdnConnectionAssociatedDefaultBearerIdentity"/> and calls <see cref="ClearAndCreateOutOfContext"/> if it is not null and out of context.
        /// </remarks>
        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;

            // A null element yields null here, which is not false, so only a non-null
            // out-of-context identity clears the state. The latest value is stored first in either
            // case.
            if (ie?.InContext == false)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handles the <see cref="ActivateDefaultEpsBearerContextRequest"/> message.
        /// </summary>
        /// <param name="msg">The <see cref="ActivateDefaultEpsBearerContextRequest"/>.</param>
        /// <remarks>
        /// When the radio technology is LTE FDD and the RRC state is in service, this handler stores the address type for the bearer ID
        /// in the <see cref="bearerIdToAddressType"/> dictionary and calls <see cref="CreateFromDictionary"/>.
        /// </remarks>
        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // Requests are ignored unless the latest radio technology is in context and LTE FDD
            // and the RRC state is in service. The dictionary therefore holds only bearers
            // activated under those conditions.
            if (msg.TryDecodeMessage() && IsNotNullAndInContext(LatestRadioTechnology))
            {
                if (LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.LteFddValue && EpsRrcState.IsInService(LatestEpsRrcState))
                {
                    byte bearerId = msg.EpsBearerIdentity;

                    // Only the first present alternative is taken, in the order IPv4, IPv6, then
                    // IPv6_V4. If none is present, any entry already stored for this bearer ID is
                    // left as it was.
                    if (msg.adr.OptionalTYPE != null && msg.adr.OptionalTYPE.OptionalVALUE != null)
                    {
                        if (msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV4 != null)
                        {
                            // A repeated activation for the same bearer ID overwrites the earlier
                            // address type.
                            bearerIdToAddressType[bearerId] = EpsPdnConnectionAddressTypeValue.Ipv4HezaAddressIpAddressesAreSpecifiedValue;
                        }
                        else if (msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6 != null)
                        {
                            bearerIdToAddressType[bearerId] = EpsPdnConnectionAddressTypeValue.Ipv6HezaAddressIpAddressesAreSpecifiedValue;
                        }
                        else if (msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4 != null)
                        {
                            bearerIdToAddressType[bearerId] = EpsPdnConnectionAddressTypeValue.Ipv4Ipv6HezaAddressIpAddressesAreSpecifiedValue;
                        }
                    }

                    // This runs even when no address type was stored, so the element is
                    // re-evaluated against the latest associated bearer identity.
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="DeactivateEpsBearerContextAccept"/> message.
        /// </summary>
        /// <param name="msg">The <see cref="DeactivateEpsBearerContextAccept"/>.</param>
        /// <remarks>
        /// This handler removes a dictionary entry containing the corresponding bearer ID from the <see cref="bearerIdToAddressType"/> dictionary
        /// and calls <see cref="CreateFromDictionary"/> if the entry was removed.
        /// </remarks>
        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for an unknown bearer ID, so a deactivation of an untracked
            // bearer publishes nothing. A message that fails to decode is not removed either,
            // because of the short-circuit.
            if (msg.TryDecodeMessage() && bearerIdToAddressType.Remove(msg.EpsBearerIdentity))
            {
                CreateFromDictionary(msg.UtcTime);
            }
        }

        /// <summary>
        /// Handles the <see cref="EquipmentDisconnect"/> message.
        /// </summary>
        /// <param name="ie">The <see cref="EquipmentDisconnect"/> information element.</param>
        /// <remarks>
        /// This handler clears the <see cref="bearerIdToAddressType"/> dictionary and calls <see cref="ClearAndCreateOutOfContext"/>. The method (re)creates the information element
        /// out of context value at the given timestamp.
        /// </remarks>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect resets unconditionally, regardless of radio technology or RRC state.
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handles the <see cref="RadioTechnology"/> information element.
        /// </summary>
        /// <param name="ie">The <see cref="RadioTechnology"/> information element.</param>
        /// <remarks>
        /// This handler calls <see cref="ClearAndCreateOutOfContext"/> if the value is in context and not LTE FDD, and sets the latest received <see cref="RadioTechnology"/>.
        /// </remarks>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                if (ie.Value != IdentityRepository.RadioTechnology.LteFddValue)
                {
                    ClearAndCreateOutOfContext(ie.UtcTime);
                }
            }

            // This is stored even when null or out of context. Later activation requests are then
            // ignored until an in-context value arrives.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Handles the <see cref="EpsRrcState"/> information element.
        /// </summary>
        /// <param name="ie">The <see cref="EpsRrcState"/> information element.</param>
        /// <remarks>
        /// This handler sets the latest received <see cref="EpsRrcState"/> and creates the information out of context if the service state is not in service.
        /// </remarks>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!EpsRrcState.IsInService(ie))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            // The clear happens before the new state is stored. A later activation is accepted
            // only once an in-service state has been stored.
            LatestEpsRrcState = ie;
        }

        /// <summary>
        /// Clears the <see cref="bearerIdToAddressType"/> dictionary and creates the information element out of context.
        /// </summary>
        /// <param name="utcTime">The time to create information element with.</param>
        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            // The dictionary is emptied first, so a later CreateFromDictionary cannot republish
            // bearers that existed before the reset.
            bearerIdToAddressType.Clear();
            CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Creates the <see cref="EpsPdnConnectionAddressType"/> information element if it changed.
        /// </summary>
        /// <param name="utcTime">The time to create information element with.</param>
        /// <remarks>
        /// This method relies on the <see cref="bearerIdToAddressType"/> dictionary to create the <see cref="EpsPdnConnectionAddressType"/> information element
        /// using <see cref="LatestEpsPdnConnectionAssociatedDefaultBearerIdentity"/> as reference.
        /// </remarks>
        private void CreateFromDictionary(UtcTime utcTime)
        {
            List<EpsPdnConnectionAddressTypeValue?> list = new List<EpsPdnConnectionAddressTypeValue?>();

            if (IsNotNullAndInContext(LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
            {
                // Output order follows the bearer IDs in the latest associated-default-bearer
                // list, not the dictionary. A bearer with no stored address type still takes its
                // slot as null. For example, IDs [5, 6] with only 5 stored as IPv4 give [IPv4,
                // null].
                foreach (var bearerId in LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
                {
                    EpsPdnConnectionAddressTypeValue addressValue;
                    if (bearerIdToAddressType.TryGetValue(bearerId, out addressValue))
                    {
                        list.Add(addressValue);
                    }
                    else
                    {
                        list.Add(null);
                    }
                }
            }

            // The list is empty when the associated identity is null, out of context or has no
            // bearer IDs. The element is then published out of context rather than as an empty
            // value.
            if (list.Any())
            {
                CreateIfChanged(utcTime, list);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
