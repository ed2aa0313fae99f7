/*
 * Derives a roaming status by comparing the first three characters of the latest IMSI with each
 * incoming serving country code. OnImsi only stores state that OnServingMobileCountryCode reads
 * later, so a country code arriving before any in-context IMSI produces nothing. An equipment
 * disconnect emits an out-of-context status instead.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer implementation for the shared roaming status.
    /// </summary>
    /// <remarks>
    /// Since the radio technologies provide different information for the exact same network state,
    /// this composer is considered shareable and is provided as a separate product. DON'T ALTER THIS
    /// COMPONENT!
    /// </remarks>
    [ComposerDependency(InformationElementIdentity.ServingMobileCountryCode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.Imsi)]
    public abstract class RoamingStatusComposer : NORRIRA.InformationElement.RoamingStatusComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each input goes to the one receiver whose information element identity it
                // matches; a new task is built on every read of the property.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)),
                                                ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.ServingMobileCountryCode),
                                                new ComposerHandler<ServingMobileCountryCode>(OnServingMobileCountryCode)),
                                                ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.Imsi),
                                                new ComposerHandler<Imsi>(OnImsi)));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // on equipment disconnect we cannot determine the roaming status        
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnImsi(Imsi ie)
        {
            LatestImsi = ie;
        }

        /// <summary>
        /// Holds the last IMSI received, even one out of context; the context check happens only
        /// when a country code is evaluated.
        /// </summary>
        protected Imsi LatestImsi { get; private set;}

        private void OnServingMobileCountryCode(ServingMobileCountryCode ie)
        {
            string imsiCountryCode;

            // Both the stored IMSI and the new code must be non-null and in context, otherwise no
            // status is created.
            if (Imsi.IsNotNullAndInContext(LatestImsi) && ServingMobileCountryCode.IsNotNullAndInContext(ie))
            {
                imsiCountryCode = LatestImsi.ToString().Substring(0, 3);
            }
            else
            {
                return;
            }

            // Compares text forms: an IMSI starting "242" with a code printing as "242" gives
            // NONROAMING, any other code gives ROAMING.
            if (ie.Value.ToString() == imsiCountryCode)
                CreateIfChanged(ie.UtcTime, RoamingStatusValue.NONROAMING);
            else
                CreateIfChanged(ie.UtcTime, RoamingStatusValue.ROAMING);
        }        
    }
}
