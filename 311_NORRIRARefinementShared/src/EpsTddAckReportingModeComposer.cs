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
    /// Refinement for EpsTddAckReportingModeComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsDuplexMode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsTddAckReportingModeComposer : NORRIRA.InformationElement.EpsTddAckReportingModeComposer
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
                // Choice routes each incoming element to the receiver whose identity matches. The
                // identities are the three declared in the ComposerDependency attributes.
                return ComposerTaskBuilder.Choice(rrcStateTask, radioTechTask, equipDisconTask);
            }
        }
        #endregion
        #region Composer logic
        /// <summary>
        /// Validates if the RadioTechnology is not LTE. If not, this <code>EpsTddAckReportingMode</code> 
        /// is never fully formed and thus out of context.
        /// </summary>
        /// <param name="ie">Radio Technology object</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Out of context results both from a non-LTE value and from a technology that is null
            // or not in context. An in-context LTE value causes no output.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Doesn't make sense to send any EpsTddAckReportingMode out since this grid is only about LTE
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
        /// Validates if the <code>EquipmentDisconnect</code> 
        ///  <code>EpsTddAckReportingMode</code> means nothing in case it's not LTE.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect object</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // There exist a <code>PositionBasedEventBit</code> about Equipment Disconnection. It is not necessarily the case that the EpsTddAckReportingMode (bit) goes to zero just after that. However,
            // the grid/IE is about EpsTddAckReportingMode so it should be as up to date as possible to be a valid representation of the population.
            base.CreateOutOfContext(ie.UtcTime);
        }
        /// <summary>
        /// Validates if the DuplexMode is not TDD. 
        /// <code>EpsTddAckReportingMode</code> means nothing in case it's not TDD.
        /// </summary>
        /// <param name="ie">Eps Duplex Mode</param>
        private void OnEpsDuplexMode(EpsDuplexMode ie)
        {
            // The test is on validity, not context. An invalid or TDD duplex mode is ignored, and
            // only a valid FDD value marks the element out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Fdd == 0 so the condition is checking if it's FDD (this is about LTE but FDD so useless to send the EpsTddAckReportingMode out)
                if (ie.Value == NORRIRA.Business.EpsDuplexMode.Fdd)
                {
                    base.CreateOutOfContext(ie.UtcTime);
                }
            }
            // Otherwise the registration is not known to be FDD, can't do anything so just return now
        }
        #endregion
    }
}
