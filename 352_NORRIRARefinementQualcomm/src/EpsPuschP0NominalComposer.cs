/*
 * Produces the nominal PUSCH P0 power value from Qualcomm grant manager common configuration
 * messages. Activation sets up a choice between receiving that message type and the shared task
 * from the base class. Each matching message is decoded. The P0 nominal value then goes to the
 * inherited CreateIfChanged, or CreateOutOfContext is called when the power configuration part is
 * missing. OnCreateDefault returns a new instance of this Qualcomm subclass.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement.EquipmentInformation;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using IEAMessages = NORRIRA.Decoder.Messages;
using IdentityRepository = NORRIRA.IdentityRepository;
using RefinementShared = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Eps PUSCH P0 Nominal Composer
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.DeviceAndSystemQualcommLteL1Logging)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG)]
    public class EpsPuschP0NominalComposer : RefinementShared.EpsPuschP0NominalComposer
    {       
        /// <summary>
        /// On Activate ComposerTask
        /// </summary>
        /// <returns>Receive QualcommLteGrantManagerCommonConfiguration message</returns>
        protected override IComposerTask OnActivate()
        {
            // The Receive filter admits only messages carrying the grant manager common
            // configuration identity, which is also declared as this composer's dependency.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteGrantManagerCommonConfiguration>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG), // Filter callback
                    OnQualcommLteGrantManagerCommonConfiguration),                                                      // Handler callback
                SharedComposerTask); 
        }

        /// <summary>
        /// On Qualcomm LTE Grant Manager Common Configuration
        /// </summary>
        /// <param name="msg">QualcommLteGrantManagerCommonConfiguration Message</param>
        private void OnQualcommLteGrantManagerCommonConfiguration(QualcommLteGrantManagerCommonConfiguration msg)
        {
            // A message that fails to decode, or has no version 2 block, is dropped quietly and
            // produces nothing.
            if (!msg.TryDecodeMessage() || msg.OptionalVersion2 == null)
            {
                return;
            }

            // Decoding worked but there is no uplink power part, so no P0 value can be read and
            // the result is marked as out of context.
            if (msg.OptionalVersion2.OptionalUlPowerConfigurationPart1 != null)
            {
               // P0NominalPusch is cast to int before it is handed to the inherited
               // CreateIfChanged together with the message time.
               CreateIfChanged(
                    msg.UtcTime,
                    (int)msg.OptionalVersion2.OptionalUlPowerConfigurationPart1.P0NominalPusch);
            }
            else
            {
                // Create Out of Context
                CreateOutOfContext(msg.UtcTime);
            } 
        }

        /// <summary>
        /// On Create Default
        /// </summary>
        /// <returns>PUSCH P0 Nominal Composer instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass rather than the shared base type, so the default composer
            // keeps the Qualcomm message handling.
            return new EpsPuschP0NominalComposer();
        }
    }
}
