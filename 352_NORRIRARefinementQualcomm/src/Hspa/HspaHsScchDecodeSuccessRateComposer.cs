/*
 * Turns two editions of HS-SCCH statistics log packets into decode success information elements
 * through the base class's Create, but only while the latest HSPA session type is present and in
 * context. OnActivate combines the base task with one receive task per packet edition. An
 * edition-2 packet can carry a version-1 or a version-2 layout, and two lookups read each
 * carrier's attempted and valid counts from whichever layout is present, returning zero when
 * neither has that carrier. When both carriers report zero attempts, an out-of-context element is
 * produced instead.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    [ComposerProducerIdentity(ProducerIdentity.Q_New)]
    [ComposerDependency((MessageIdentity)17159)]
    [ComposerDependency(MessageIdentity.QualcommHsScchStatisticsLogPacketEdition2)]
    public class HspaHsScchDecodeSuccessRateComposer : Shared.HspaHsScchDecodeSuccessRateComposer
    {
        /// <summary>
        /// Builds one choice task from three parts: the base task and the two packet receivers,
        /// each of which filters on its own message identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            List<IComposerTask> tasks = new List<IComposerTask>();
            tasks.Add(base.BaseComposerTask);

            // version 1 of HS-SCCH statistics log packet
            tasks.Add(
                ComposerTaskBuilder.Receive<QualcommHsdpaHsScchStatisticsLogPacket>((msg => msg.IsMessage((MessageIdentity)17159)),
                    OnQualcommHsdpaHsScchStatisticsLogPacket));

            // version 2 of HS-SCCH statistics log packet
            tasks.Add(
                ComposerTaskBuilder.Receive<QualcommHsScchStatisticsLogPacketEdition2>((msg => msg.IsMessage(MessageIdentity.QualcommHsScchStatisticsLogPacketEdition2)),
                    OnQualcommHsScchStatisticsLogPacketEdition2));

            return ComposerTaskBuilder.Choice(tasks.ToArray());
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance of this subclass, so the defaults carry the
            // Qualcomm-specific receivers.
            return new HspaHsScchDecodeSuccessRateComposer();
        }

        private void OnQualcommHsdpaHsScchStatisticsLogPacket(QualcommHsdpaHsScchStatisticsLogPacket msg)
        {
            // The packet is skipped if the session-type element is missing or out of context, or
            // if decoding fails; because of the short-circuit, decoding is attempted only once the
            // session check passes.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                ushort numSchAttempted = msg.NumSCCHDecodeAttempted;
                ushort numSchValid = msg.NumSCCHValid;

                // This edition reports a single carrier, so both second-carrier arguments are
                // null.
                Create(msg.UtcTime, numSchAttempted, numSchValid, null, null);
            }
        }

        private void OnQualcommHsScchStatisticsLogPacketEdition2(QualcommHsScchStatisticsLogPacketEdition2 msg)
        {
            // A decoded packet with neither layout present produces nothing at all, not even an
            // out-of-context element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage() && (msg.OptionalVersion1 != null || msg.OptionalVersion2 != null))
            {
                int firstCarrierNumScchAttempted = GetNumScchAttempted(msg, 0);
                int firstCarrierNumScchValid = GetNumScchValid(msg, 0);

                // Second-carrier counts fall back to 0 rather than null, so a single-carrier
                // packet still reaches Create with zeros for carrier 1.
                int secondCarrierNumScchAttempted = GetNumScchAttempted(msg, 1);
                int secondCarrierNumScchValid = GetNumScchValid(msg, 1);

                // Example: attempts of 12 and 0 give Create(time, 12, valid, 0, 0); attempts of 0
                // and 0 give CreateOutOfContext.
                if (firstCarrierNumScchAttempted != 0 || secondCarrierNumScchAttempted != 0)
                {
                    Create(msg.UtcTime,
                        firstCarrierNumScchAttempted,
                        firstCarrierNumScchValid,
                        secondCarrierNumScchAttempted,
                        secondCarrierNumScchValid);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private static int GetNumScchAttempted(QualcommHsScchStatisticsLogPacketEdition2 msg, int carrierIndex)
        {
            // The version-1 layout takes precedence when both are present; it only knows carriers
            // 0 and 1, so any other index falls through to the version-2 check.
            if (msg.OptionalVersion1 != null)
            {
                switch (carrierIndex)
                {
                    case 0:
                        return msg.OptionalVersion1.NumScchAttempted;
                    case 1:
                        return msg.OptionalVersion1.NumScchAttemptedOnSecondaryCarrier;
                }
            }

            // The version-2 layout lists one entry per carrier, and an index past its end yields
            // 0; a one-entry list gives 0 for index 1.
            if (msg.OptionalVersion2 != null && carrierIndex < msg.OptionalVersion2.CarrierInfo.Count)
            {
                return msg.OptionalVersion2.CarrierInfo[carrierIndex].NumScchAttempted;
            }

            return 0;
        }

        /// <summary>
        /// Uses the same precedence and zero fallback as GetNumScchAttempted, but reads
        /// valid-decode counts.
        /// </summary>
        private static int GetNumScchValid(QualcommHsScchStatisticsLogPacketEdition2 msg, int carrierIndex)
        {
            if (msg.OptionalVersion1 != null)
            {
                switch (carrierIndex)
                {
                    case 0:
                        return msg.OptionalVersion1.NumScchValid;
                    case 1:
                        return msg.OptionalVersion1.NumScchValidOnSecondaryCarrier;
                }
            }

            if (msg.OptionalVersion2 != null && carrierIndex < msg.OptionalVersion2.CarrierInfo.Count)
            {
                return msg.OptionalVersion2.CarrierInfo[carrierIndex].NumScchValid;
            }

            return 0;
        }
    }
}
