/*
 * Derives a 2D or 3D fix indicator for the Dorleren handheld GPS from the Fix field of each
 * decoded PvtData message. When the receiver reports no usable fix, the indicator is marked out of
 * context at the message time. This receiver is combined with the base class's SharedComposerTask,
 * and messages that fail to decode are dropped without any output.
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
    public class FixIndicatorComposer : Shared.FixIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<PvtData>(
                    message => message.IsMessage(IdentityRepository.MessageIdentity.PvtData),
                    message =>
                    {
                        // A message that fails to decode produces nothing, and it does not mark
                        // the indicator out of context.
                        if (!message.TryDecodeMessage()) { return; }

                        switch (message.Fix)
                        {
                            case Common.Dorleren.Fix.None:
                            case Common.Dorleren.Fix.Invalid:
                                CreateOutOfContext(message.UtcTime);
                                break;
                            case Common.Dorleren.Fix.TwoD:
                            case Common.Dorleren.Fix.TwoDDifferential:
                                CreateIfChanged(message.UtcTime, FixIndicator.Fix2D);
                                break;
                            // Any Fix value not listed above is reported as a 3D fix, for example
                            // ThreeDDifferential.
                            default:
                                CreateIfChanged(message.UtcTime, FixIndicator.Fix3D);
                                break;
                        }
                    }));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FixIndicatorComposer();
        }
    }
}
