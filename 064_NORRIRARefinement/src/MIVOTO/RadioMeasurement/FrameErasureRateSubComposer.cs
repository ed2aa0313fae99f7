/*
 * Defines two composers for this producer, one for sub-channel and one for full-channel frame
 * erasure rate. Each one only runs the inherited base task and returns a new instance of its own
 * type as the default.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO.RadioMeasurement
{
    /// <summary>
    /// Composes a Frame Erasure Rate (FER) sub-channel DecodedRate measurement.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SonyEricsonMobileP910)]
    public class FrameErasureRateSubComposer : NORRIRA.Refinement.Shared.FrameErasureRateSubComposer
    {
        protected override IComposerTask OnActivate()
        {
            // A Choice with BaseComposerTask alone adds no message handlers of this class's own.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass rather than the shared base type, so copies keep the
            // producer-specific identity.
            return new FrameErasureRateSubComposer();
        }
    }

    /// <summary>
    /// Composes a Frame Erasure Rate (FER) full-channel DecodedRate measurement.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SonyEricsonMobileP910)]
    public class FrameErasureRateFullComposer : NORRIRA.Refinement.Shared.FrameErasureRateFullComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Same single-branch Choice as the sub-channel composer.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FrameErasureRateFullComposer();
        }
    }
}
