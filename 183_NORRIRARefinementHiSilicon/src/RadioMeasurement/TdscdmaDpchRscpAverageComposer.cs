/*
 * Registers the HiSilicon variant of the shared TDSCDMA DPCH RSCP average composer without vendor
 * message handling. OnActivate offers only the base class's BaseComposerTask through
 * ComposerTaskBuilder.Choice, and OnCreateDefault returns a new instance of this subclass.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaDpchRscpAverageComposer : NORRIRA.Refinement.Shared.TdscdmaDpchRscpAverageComposer
    {
        #region Constructors [C#]

        public TdscdmaDpchRscpAverageComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // Every value this subclass produces comes from the base task, because no vendor
            // receive task is added.
            IComposerTask[] thisArray97 = new IComposerTask[1]{this.BaseComposerTask};
            return ComposerTaskBuilder.Choice(thisArray97);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaDpchRscpAverageComposer();
        }

        #endregion
    }
}
