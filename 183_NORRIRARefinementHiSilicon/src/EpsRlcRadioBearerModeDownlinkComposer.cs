/*
 * Maps each downlink or bidirectional radio bearer id in a decoded HiSilicon UE radio bearer info
 * message to its RLC mode, converted by RlcModeConverter. The resulting dictionary goes to the
 * shared base composer. OnActivate offers this receiver alongside the base class's own task.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using SharedComposers = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    using System.Collections.Generic;
    using NORRIRA.Business;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeRbInfoVersion2)]
    public class EpsRlcRadioBearerModeDownlinkComposer : SharedComposers.EpsRlcRadioBearerModeDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeRbInfoVersion2>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeRbInfoVersion2), OnHiSiliconUeRbInfoVersion2),
                this.BaseComposerTask
            );
        }

        /// <summary>
        /// Returns this HiSilicon subclass, not the shared base type, so the new instance keeps the
        /// receiver above.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcRadioBearerModeDownlinkComposer();
        }

        private void OnHiSiliconUeRbInfoVersion2(HiSiliconUeRbInfoVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Keyed by bearer id, so if an id appears twice, the mode of its last entry wins.
                var rbModeDictionary = new Dictionary<EpsRlcRadioBearerId, EpsRlcRadioBearerMode>();
                foreach (var rbList in msg.RbInfo.RbList)
                {
                    // DownlinkAndUplink bearers are included, so they also get a mode in the
                    // uplink composer.
                    if (rbList.RbDirection == RbDirection.Downlink || rbList.RbDirection == RbDirection.DownlinkAndUplink)
                    {
                        EpsRlcRadioBearerMode epsMode = RlcModeConverter.Convert(rbList.RlcMode);
                        rbModeDictionary[(EpsRlcRadioBearerId)rbList.RbId] = epsMode;
                    }
                }

                // A new dictionary is passed for each message, and it is empty when no bearer
                // matches.
                CreateIfChangedFromDictionary(msg.UtcTime, rbModeDictionary);
            }
        }
    }
}
