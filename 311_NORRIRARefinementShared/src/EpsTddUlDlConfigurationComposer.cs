/*
 * Derives the EPS TDD uplink/downlink configuration from LTE RRC signalling and resets it to
 * out-of-context when the context is lost. SharedComposerTask waits for any one of five inputs and
 * sends it to its handler. SIB1 messages and RRC connection reconfigurations that carry mobility
 * control info supply an optional tdd-config. Its subframeAssignment goes through
 * UpdateFromTddConfig to CreateIfChanged. A non-LTE radio technology, an equipment disconnect, or
 * an invalid or unknown duplex mode calls CreateOutOfContext instead.
 */
using System.Linq;
using NORRIRA.Refinement.Composer;

using NORRIRA.Decoder.Messages.L3Eps;
using Domain = NORRIRA.Domain;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using IdentityRepository = NORRIRA.IdentityRepository;
using IE = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    #pragma warning disable 1591
    /// <summary>
    /// These five dependencies match, one to one, the five receivers in SharedComposerTask.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlockType1)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode)]
    public abstract class EpsTddUlDlConfigurationComposer : IE.EpsTddUlDlConfigurationComposer
    #pragma warning restore 1591
    {
        #region Protected Properties

        #pragma warning disable 1591
        /// <summary>
        /// ComposerTaskBuilder.Choice is called on every get. Being virtual, subclasses can replace
        /// the task or wrap it with extra receivers.
        /// </summary>
        protected virtual IComposerTask SharedComposerTask
        #pragma warning restore 1591
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    // LTE - RRC
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlockType1), OnEpsSystemInformationBlockType1Message),
                    // LTE - RRC
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration), OnEpsRrcConnectionReconfigurationMessage),
                    // LTE Duplex Mode
                    ComposerTaskBuilder.Receive<IE.EpsDuplexMode>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode), OnEpsDuplexMode),
                    // Equipment - Radio Technology Change
                    ComposerTaskBuilder.Receive<IE.RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    // Equipment - Disconnect
                    ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        #endregion

        #region Composer Handler

        /// <summary>
        /// A null or out-of-context input is treated the same as a non-LTE technology. An
        /// in-context LTE value emits nothing and leaves the current configuration as it is.
        /// </summary>
        private void OnRadioTechnologyChange(IE.RadioTechnology ie)
        {

            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value != IdentityRepository.RadioTechnology.LTE)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsSystemInformationBlockType1Message(EpsSystemInformationBlockType1 msg)
        {
            // A message that fails to decode is ignored, so the last configuration stays in place.
            if (msg.TryDecodeMessage())
            {
                // Create from tdd-config
                UpdateFromTddConfig(msg.UtcTime, msg.Optionaltdd_Config);
            }
        }

        private void OnEpsRrcConnectionReconfigurationMessage(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                var mobilityControlInfo = msg.GetMobilityControlInfo();
                // A reconfiguration without mobility control info has no tdd-config to read here,
                // so it is skipped.
                if (mobilityControlInfo != null)
                {
                    // Create from tdd-config
                    UpdateFromTddConfig(msg.UtcTime, mobilityControlInfo.radioResourceConfigCommon.Optionaltdd_Config);
                }
            }
        }

        private void UpdateFromTddConfig(UtcTime utcTime, IeTDD_Config tddConfig)
        {
            // tdd-config is optional in both source messages. When it is absent nothing is
            // emitted, and no out-of-context value is created either.
            if (tddConfig != null)
            {
                this.CreateIfChanged(utcTime, tddConfig.subframeAssignment);
            }
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsDuplexMode(IE.EpsDuplexMode ie)
        {
            // Only an invalid or Unknown duplex mode resets the configuration. A valid known mode
            // emits nothing, because configuration values come only from tdd-config.
            if (!ie.IsNotNullAndIsValid() || ie.Value == EpsDuplexMode.Unknown)
            {
                // Create UNKNOWN
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        #endregion
    }
    #pragma warning restore 1591
}
