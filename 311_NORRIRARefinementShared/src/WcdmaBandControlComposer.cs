/*
 * Gives derived WCDMA band-control composers a subscription, SharedComposerTask, that reacts only
 * to equipment-disconnect elements passing the Wcdma identity filter. Each such element ends the
 * current context at its UtcTime; nothing in this class sets a band value.
 */
#region Using directives


using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// WCDMA BAND control typesafe Composer implementation
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Wcdma)]
    public abstract class WcdmaBandControlComposer
        : NORRIRA.InformationElement.WcdmaBandControlComposer
    {
        /// <summary>
        /// Each read builds the task again through ComposerTaskBuilder.Choice, with a single
        /// branch.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.Wcdma), OnEquipmentDisconnect)
                );
            }
        }
        /// <summary>
        /// Handle EquipmentDisconnect InformationElement
        /// </summary>
        /// <param name="ie">EquipmentDisconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
