/*
 * Declares Lansaro-producer versions of the shared GSM and WCDMA scanned-PLMN composers. Each
 * returns the base class's SharedFromLayer3ComposerTask unchanged and adds no message handling of
 * its own.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LANSARO.LansaroAsn1DerScan.Scanning
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lansaro)]
    public class GsmScannedPlmnComposer : Shared.Scanning.GsmScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedFromLayer3ComposerTask;
        }

        /// <summary>
        /// Returning a new instance keeps each composer's state separate, and the WCDMA class below
        /// follows the same pattern.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedPlmnComposer();
        }
    }

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lansaro)]
    public class WcdmaScannedPlmnComposer : Shared.Scanning.WcdmaScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedFromLayer3ComposerTask;
        }
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPlmnComposer();
        }
    }
}
