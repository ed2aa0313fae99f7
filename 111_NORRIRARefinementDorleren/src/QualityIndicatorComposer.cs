/*
 * Maps the Fix field of each decoded PvtData message from the Dorleren handheld GPS to a GPS
 * quality indicator, alongside the base class's SharedComposerTask. Messages that fail to decode
 * are ignored. No fix or an invalid fix marks the indicator out of context.
 */
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Dorleren;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Dorleren
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.DorlerenHandheldGPS)]
    [ComposerDependency(IdentityRepository.MessageIdentity.PvtData)]
    [CLSCompliant(false)]
    public class QualityIndicatorComposer : Shared.QualityIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<PvtData>(
                    message => message.IsMessage(IdentityRepository.MessageIdentity.PvtData),
                    message =>
                    {
                        if (!message.TryDecodeMessage()) { return; }

                        switch (message.Fix)
                        {
                            case Common.Dorleren.Fix.None:
                            case Common.Dorleren.Fix.Invalid:
                                CreateOutOfContext(message.UtcTime);
                                break;
                            // Only the two differential fix kinds yield GpsDifferential. A plain
                            // TwoD fix, or any Fix value not listed here, falls through to
                            // GpsNormal.
                            case Common.Dorleren.Fix.TwoDDifferential:
                            case Common.Dorleren.Fix.ThreeDDifferential:
                                CreateIfChanged(message.UtcTime, QualityIndicator.GpsDifferential);
                                break;
                            default:
                                CreateIfChanged(message.UtcTime, QualityIndicator.GpsNormal);
                                break;
                        }
                    }));
        }

        /// <summary>
        /// Returns a new instance each time; this composer holds no fields of its own.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new QualityIndicatorComposer();
        }
    }
}
