/*
 * Feeds the shared serving cell SINR DRS composer from HiSilicon LTE measurement information, in
 * both its plain and Ca forms. OnActivate registers one receive task for each identity named in
 * the ComposerDependency attributes and combines them with the base class's SharedComposerTask
 * through ComposerTaskBuilder.Choice. Both handlers pass a CrsAvgSinr value and the message's UTC
 * time to the base Create. No RRC state is consulted.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteMeasurementInformation)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteMeasurementInformationCa)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsServingCellSinrDrsComposer : NORRIRA.Refinement.Shared.EpsServingCellSinrDrsComposer
    {
        #region Constructors [C#]

        public EpsServingCellSinrDrsComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The array size is inferred from the three initializers: two receivers and the shared
            // task.
            IComposerTask[] thisArray95 = new IComposerTask[]{ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteMeasurementInformation);
            		}, new ComposerHandler<HiSiliconLteMeasurementInformation>(OnHiSiliconLteMeasurementInformation)), 
            		ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformationCa>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteMeasurementInformationCa);
            		}, new ComposerHandler<HiSiliconLteMeasurementInformationCa>(OnHiSiliconLteMeasurementInformationCa)), 
            		this.SharedComposerTask};
            return ComposerTaskBuilder.Choice(thisArray95);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass, so both vendor receivers are kept.
            return new EpsServingCellSinrDrsComposer();
        }

        private void OnHiSiliconLteMeasurementInformation(HiSiliconLteMeasurementInformation msg)
        {
            // Every successfully decoded plain message produces a value, and CrsAvgSinr is not
            // range checked here.
            if (msg.TryDecodeMessage())
            {
                base.Create(msg.UtcTime, msg.MeasurementInformation.CrsAvgSinr);
            }
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            // Only the first MiCaData entry is used, and only when its IsCarrierValid is Valid.
            // Later entries are ignored.
            if (msg.TryDecodeMessage() && msg.MeasurementInformationCa.MiCaData[0].IsCarrierValid == IsCarrierValid.Valid)
            {
                // The same first entry whose validity was just checked supplies the SINR.
                base.Create(msg.UtcTime, msg.MeasurementInformationCa.MiCaData[0].CrsAvgSinr);
            }
        }

        #endregion
    }
}
