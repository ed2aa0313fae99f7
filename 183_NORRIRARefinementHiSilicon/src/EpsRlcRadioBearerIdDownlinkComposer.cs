/*
 * Collects the downlink RLC radio bearer ids from each decoded HiSilicon UE radio bearer info
 * message and passes them to the shared base composer. OnActivate offers this receiver alongside
 * the base class's own task.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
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
    public class EpsRlcRadioBearerIdDownlinkComposer : SharedComposers.EpsRlcRadioBearerIdDownlinkComposer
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
            return new EpsRlcRadioBearerIdDownlinkComposer();
        }

        private void OnHiSiliconUeRbInfoVersion2(HiSiliconUeRbInfoVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                var rbIdList = new List<EpsRlcRadioBearerId>();
                foreach (var rbList in msg.RbInfo.RbList)
                {
                    // Bearers marked DownlinkAndUplink count here as well, so their ids also
                    // appear in the uplink composer's list.
                    if(rbList.RbDirection == RbDirection.Downlink || rbList.RbDirection == RbDirection.DownlinkAndUplink)
                        rbIdList.Add((EpsRlcRadioBearerId)rbList.RbId);
                }
                
                // The list is rebuilt for every message: an empty bearer list gives an empty list,
                // and a repeated id is added once per occurrence.
                CreateIfChanged(msg.UtcTime, rbIdList);
            }
        }
    }
}
