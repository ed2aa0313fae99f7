/*
 * Provides the HiSilicon variant of the WCDMA serving CPICH RSCP per antenna composer. It adds no
 * message handler of its own and runs only the base class task, and OnCreateDefault returns a
 * fresh instance of this subclass.
 */
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using Business;
    using Composer;
    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;
    using InformationElement;
    using Decoder.Messages.HiSilicon;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    public class WcdmaServingCpichRscpPerAntennaComposer : Shared.RadioMeasurement.WcdmaServingCpichRscpPerAntennaComposer
    {
        protected override IComposerTask OnActivate()
        {
            // This is a choice over a single task, so no HiSilicon message is received here.
            return ComposerTaskBuilder.Choice(BaseComposerTask);
        }
        protected override IComposer OnCreateDefault() 
        {
            return new WcdmaServingCpichRscpPerAntennaComposer();
        }
    }
}
