/*
 * Registers the HiSilicon variant of the shared TDSCDMA DCH SIR composer without any vendor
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
    public class TdscdmaDchSirComposer : NORRIRA.Refinement.Shared.TdscdmaDchSirComposer
    {
        #region Constructors [C#]

        public TdscdmaDchSirComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // No ComposerDependency attribute is declared, in line with the absence of a vendor
            // receive task here.
            IComposerTask[] thisArray99 = new IComposerTask[1]{this.BaseComposerTask};
            return ComposerTaskBuilder.Choice(thisArray99);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaDchSirComposer();
        }

        #endregion
    }
}
