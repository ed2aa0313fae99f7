/*
 * Turns WCDMA compressed-mode elements into compressed-mode entered and exited events, each
 * stamped with the UTC time of the element that triggered it.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NorriraIe = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WcdmaCompressedMode)]
    [ComposerProducerIdentity(ProducerIdentity.AgnosticInformationProducerId)]
    public sealed class CompressedModeEventComposer : NorriraIe.CompressedModeEventComposer
    {
        /// <summary>
        /// Last element received, stored even when it is null or invalid, so it decides whether the
        /// next false value may report an exit.
        /// </summary>
        private NorriraIe.WcdmaCompressedMode latestCompressedMode;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NorriraIe.WcdmaCompressedMode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaCompressedMode), OnWcdmaCompressedMode));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CompressedModeEventComposer();
        }

        private void OnWcdmaCompressedMode(NorriraIe.WcdmaCompressedMode ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                // True always reports an entry. False reports an exit only after a valid earlier
                // element of either value, so a first false, or a false after an invalid element,
                // gives no event.
                if (ie.Value)
                    base.CreateCompressedModeEntered(ie.UtcTime);
                else if (latestCompressedMode.IsNotNullAndIsValid())
                    base.CreateCompressedModeExited(ie.UtcTime);
            }

            latestCompressedMode = ie;
        }
    }
}
