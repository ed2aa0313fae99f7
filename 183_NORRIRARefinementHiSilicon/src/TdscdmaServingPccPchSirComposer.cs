/*
 * Feeds the shared TDSCDMA serving PCCPCH SIR composer from HiSilicon PCCPCH measurement messages.
 * OnActivate pairs a receive task for HiSiliconUePccpPchMeasurementInformation with the base
 * class's BaseComposerTask through ComposerTaskBuilder.Choice. OnCreateDefault returns a new
 * instance of this subclass.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUePccpPchMeasurementInformation)]
    public class TdscdmaServingPccPchSirComposer : NORRIRA.Refinement.Shared.TdscdmaServingPccPchSirComposer
    {
        #region Constructors [C#]

        public TdscdmaServingPccPchSirComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The filter delegate accepts only the identity named in the ComposerDependency
            // attribute, and matches go to the handler below.
            IComposerTask[] thisArray96 = new IComposerTask[2]
            	{ComposerTaskBuilder.Receive<HiSiliconUePccpPchMeasurementInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUePccpPchMeasurementInformation);
            		}, new ComposerHandler<HiSiliconUePccpPchMeasurementInformation>(OnHiSiliconUePccpPchMeasurementInformation)), base.BaseComposerTask};
            return ComposerTaskBuilder.Choice(thisArray96);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingPccPchSirComposer();
        }

        private void OnHiSiliconUePccpPchMeasurementInformation(HiSiliconUePccpPchMeasurementInformation msg)
        {
            // Each successfully decoded message yields one value. PccpchSir is passed on as read,
            // without the sentinel replacement the timeslot C/I composer applies.
            if (msg.TryDecodeMessage())
            {
                // The message's UTC time is passed as the timestamp for the value.
                base.Create(msg.UtcTime, msg.PccpchMeasurementInformation.PccpchSir);
            }
        }

        #endregion
    }
}
