/*
 * Turns the roaming status in the HiSilicon interlayer NAS status message into the domain roaming
 * value. OnActivate adds one receive for that message next to the shared composer's task. The
 * handler decodes the message and maps its status through a switch. It then creates a value if the
 * status changed, or marks the value out of context when decoding fails or the status has no
 * mapping.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using RoamingStatusEnum = NORRIRA.Decoder.Messages.HiSilicon.RoamingStatus;
using DomainRoamingStatus = NORRIRA.Business.RoamingStatusValue;
using IEComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.HiSilicon.UeState
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerNasStatus)]
    public class RoamingStatusComposer : Shared.RoamingStatusComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The shared composer's task stays an alternative of the choice, so this subclass only
            // adds one more message source.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerNasStatus>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerNasStatus),
                    OnHiSiliconInterlayerNasStatus));
        }

        /// <summary>
        /// Called when a default composer must be created by the DecisionTreeComposerFactory.
        /// </summary>
        /// <returns>The default RoamingStatusComposer.</returns>
        protected override IEComposer OnCreateDefault()
        {
            return new RoamingStatusComposer();
        }

        private void OnHiSiliconInterlayerNasStatus(HiSiliconInterlayerNasStatus msg)
        {

            if (msg.TryDecodeMessage())
            {

                var businessRoaming = RoamingStatusToBusiness(msg.RoamingStatus);
                // An unmapped status is handled the same way as a failed decode.
                if (businessRoaming.HasValue == false)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                this.CreateIfChanged(msg.UtcTime, businessRoaming.Value);
            }
            else
            {
                // A failed decode also marks the value out of context, using the message's
                // UtcTime.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// None, SearchingNetwork and RegisterDenied all map to NotRegistered, while Home and
        /// Roaming map to their namesakes. Any other status returns null, which the caller treats
        /// as out of context.
        /// </summary>
        private static DomainRoamingStatus? RoamingStatusToBusiness(
            RoamingStatusEnum status)
        {
            DomainRoamingStatus? domainRoamingStatus = null;

            switch (status)
            {
                case RoamingStatusEnum.None:
                    domainRoamingStatus = DomainRoamingStatus.NotRegistered;
                    break;
                case RoamingStatusEnum.Home:
                    domainRoamingStatus = DomainRoamingStatus.Home;
                    break;
                case RoamingStatusEnum.SearchingNetwork:
                    domainRoamingStatus = DomainRoamingStatus.NotRegistered;
                    break;
                case RoamingStatusEnum.RegisterDenied:
                    domainRoamingStatus = DomainRoamingStatus.NotRegistered;
                    break;
                case RoamingStatusEnum.Roaming:
                    domainRoamingStatus = DomainRoamingStatus.Roaming;
                    break;
            }
            return domainRoamingStatus;
        }
    }
}
