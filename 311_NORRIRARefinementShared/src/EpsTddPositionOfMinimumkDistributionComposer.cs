using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using EpsDuplexMode = NORRIRA.InformationElement.EpsDuplexMode;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Refinement for EpsTddPositionOfMinimumkDistributionComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsDuplexMode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsTddPositionOfMinimumkDistributionComposer : NORRIRA.InformationElement.EpsTddPositionOfMinimumkDistributionComposer
    {
        #region IComposer
        /// <summary>
        /// Gets the composer task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                var rrcStateTask = ComposerTaskBuilder.Receive<EpsDuplexMode>(ie => ie.IsInformationElement(InformationElementIdentity.EpsDuplexMode), OnEpsDuplexMode);
                var radioTechTask = ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange);
                var equipDisconTask = ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
                // A new task is built on every read of this property. Its three receivers cover
                // the three dependencies declared on the class, which lists them in a different
                // order.
                return ComposerTaskBuilder.Choice(rrcStateTask, radioTechTask, equipDisconTask);
            }
        }
        #endregion
        #region Composer logic
        /// <summary>
        /// Validates if the RadioTechnology is not LTE. If not, this <code>EpsTddPositionOfMinimumkDistribution</code> 
        /// is never fully formed and thus out of context.
        /// </summary>
        /// <param name="ie">Radio Technology object</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A null or out-of-context technology is treated like a non-LTE one, and both end in
            // out of context. An in-context LTE value emits nothing and keeps whatever was last
            // sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Doesn't make sense to send any EpsTddPositionOfMinimumkDistribution out since this grid is only about LTE
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    base.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            // Otherwise the registration is about LTE, can't do anything, so just return now.
            return;
        }

        /// <summary>
        /// Validates if the DuplexMode is not TDD. 
        /// <code>EpsTddPositionOfMinimumkDistribution</code> means nothing in case it's not TDD.
        /// </summary>
        /// <param name="ie">Eps Duplex Mode</param>
        private void OnEpsDuplexMode(EpsDuplexMode ie)
        {
            // Only a valid FDD value marks the element out of context. An invalid or TDD duplex
            // mode is ignored here, because validity rather than context is tested.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Fdd == 0 so the condition is checking if it's FDD (this is about LTE but FDD so useless to send the EpsTddPositionOfMinimumkDistribution out)
                if (ie.Value == NORRIRA.Business.EpsDuplexMode.Fdd)
                {
                    base.CreateOutOfContext(ie.UtcTime);
                }
            }
            // Otherwise the registration is not known to be FDD, can't do anything so just return now
        }
        /// <summary>
        /// Validates if the <code>EquipmentDisconnect</code> 
        ///  <code>EpsTddPositionOfMinimumkDistribution</code> means nothing in case it's not LTE.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect object</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // There exist a <code>PositionBasedEventBit</code> about Equipment Disconnection. It is not necessarily the case that the EpsTddPositionOfMinimumkDistribution (bit) goes to zero just after that. However,
            // the grid/IE is about EpsTddPositionOfMinimumkDistribution so it should be as up to date as possible to be a valid representation of the population.
            base.CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
