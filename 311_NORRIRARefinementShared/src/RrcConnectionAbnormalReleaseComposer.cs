/*
 * Reports abnormal RRC connection releases taken from both the DCCH and the CCCH release messages.
 * Each handler decodes the message, then walks every location where a release cause can sit in the
 * message's release variants, guarding each nesting level against null. Whenever
 * IsRrcConnectionReleaseAbnormal accepts a cause, Create is called with the message time and that
 * cause. The variants are tested one after another rather than as alternatives, so a message with
 * more than one populated variant could yield more than one event. No state is kept between
 * messages.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    [ComposerProducerIdentityAttribute(IdentityRepository.ProducerIdentity.L3Signaling)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RrcConnectionRelease)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RrcConnectionReleaseCcch)]
    public sealed class RrcConnectionAbnormalReleaseComposer : NORRIRA.InformationElement.RrcConnectionAbnormalReleaseComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The two branches split plain and CCCH releases, whose decoded shapes differ and need
            // separate handlers.
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RrcConnectionRelease>
                    (
                        msg => msg.IsMessage(IdentityRepository.MessageIdentity.RrcConnectionRelease),
                        this.OnRrcConnectionRelease
                    ),
                    ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>
                    (
                        msg => msg.IsMessage(IdentityRepository.MessageIdentity.RrcConnectionReleaseCcch),
                        this.OnRrcConnectionReleaseCcch
                    )
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RrcConnectionAbnormalReleaseComposer();
        }

        /// <summary>
        /// The release cause may sit in the r3 body or in the r4 body under later_than_r3; both are
        /// checked.
        /// </summary>
        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Short-circuit && means each deeper level is read only after its parent is known
                // to be non-null, so absent optional parts never throw.
                if
                (
                    msg.Optionalr3 != null
                    &&
                    msg.Optionalr3.rrcConnectionRelease_r3 != null
                    &&
                    IsRrcConnectionReleaseAbnormal(msg.Optionalr3.rrcConnectionRelease_r3.releaseCause)
                )
                {
                    this.Create(msg.UtcTime, msg.Optionalr3.rrcConnectionRelease_r3.releaseCause);
                }

                if
                (
                    msg.Optionallater_than_r3 != null
                    &&
                    msg.Optionallater_than_r3.Optionalr4 != null
                    &&
                    msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_r4 != null
                    &&
                    IsRrcConnectionReleaseAbnormal(msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_r4.releaseCause)
                )
                {
                    this.Create(msg.UtcTime, msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_r4.releaseCause);
                }
            }
        }

        /// <summary>
        /// CCCH releases have three possible cause locations, r3, r4 and r5, each wrapping the
        /// actual rrcConnectionRelease one level deeper than the DCCH form.
        /// </summary>
        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            if (msg.TryDecodeMessage())
            {
                if
                (
                    msg.Optionalr3 != null
                    &&
                    msg.Optionalr3.rrcConnectionRelease_CCCH_r3 != null
                    &&
                    msg.Optionalr3.rrcConnectionRelease_CCCH_r3.rrcConnectionRelease != null
                    &&
                    IsRrcConnectionReleaseAbnormal(msg.Optionalr3.rrcConnectionRelease_CCCH_r3.rrcConnectionRelease.releaseCause)
                )
                {
                    this.Create(msg.UtcTime, msg.Optionalr3.rrcConnectionRelease_CCCH_r3.rrcConnectionRelease.releaseCause);
                }

                if
                (
                    msg.Optionallater_than_r3 != null
                    &&
                    msg.Optionallater_than_r3.Optionalr4 != null
                    &&
                    msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4 != null
                    &&
                    msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4.rrcConnectionRelease != null
                    &&
                    IsRrcConnectionReleaseAbnormal(msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4.rrcConnectionRelease.releaseCause)
                )
                {
                    this.Create(msg.UtcTime, msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4.rrcConnectionRelease.releaseCause);
                }

                // The r5 path runs through criticalExtensions and a containedType wrapper, so it
                // needs its own chain of null checks even when the r4 check above failed.
                if
                (
                    msg.Optionallater_than_r3 != null
                    &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                    &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null
                    &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5 != null
                    &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5.containedType != null
                    &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5.containedType.rrcConnectionRelease != null
                    &&
                    IsRrcConnectionReleaseAbnormal(msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5.containedType.rrcConnectionRelease.releaseCause)
                )
                {
                    this.Create(msg.UtcTime, msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5.containedType.rrcConnectionRelease.releaseCause);
                }
            }
        }

        /// <summary>
        /// Only unspecified, pre-emptive release, congestion and re-establishment reject count as
        /// abnormal; every other cause value returns false and raises no event.
        /// </summary>
        private static bool IsRrcConnectionReleaseAbnormal(ReleaseCause releaseCause)
        {
            switch (releaseCause)
            {
                case ReleaseCause.unspecified:
                case ReleaseCause.pre_emptiveRelease:
                case ReleaseCause.congestion:
                case ReleaseCause.re_establishmentReject:
                    return true;
                default:
                    return false;
            }
        }
    }
}
