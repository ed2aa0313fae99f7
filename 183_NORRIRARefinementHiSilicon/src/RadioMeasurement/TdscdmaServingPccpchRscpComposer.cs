/*
 * Feeds the shared TDSCDMA serving PCCPCH RSCP composer from HiSilicon TDS UE measurement
 * messages. OnActivate pairs a receive task for HiSiliconUeTdsUeMeasInfo with the base class's
 * SharedComposerTask through ComposerTaskBuilder.Choice. The handler takes the sRscp of the first
 * entry in astCellInfo, wraps it as a ReceivedSignalCodePower in dBm and passes it with the
 * message time to Create.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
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
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsUeMeasInfo)]
    public class TdscdmaServingPccpchRscpComposer : NORRIRA.Refinement.Shared.TdscdmaServingPccpchRscpComposer
    {
        #region Constructors [C#]

        public TdscdmaServingPccpchRscpComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The filter delegate accepts only the identity named in the ComposerDependency
            // attribute.
            IComposerTask[] thisArray100 = new IComposerTask[2]
            	{ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsUeMeasInfo);
            		}, new ComposerHandler<HiSiliconUeTdsUeMeasInfo>(OnHiSiliconUeTdsUeMeasInfo)), base.SharedComposerTask};
            return ComposerTaskBuilder.Choice(thisArray100);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingPccpchRscpComposer();
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            // Nothing is produced when decoding fails, when astCellInfo is null or when it is
            // empty.
            if (msg.TryDecodeMessage())
            {
                if (msg.astCellInfo != null)
                {
                    if (msg.astCellInfo.Count > 0)
                    {
                        // Only index 0 is read. sRscp is cast to double and tagged
                        // Unit.DecibelMilliwatt with no scaling, so an sRscp of -85 becomes -85.0
                        // dBm.
                        ReceivedSignalCodePower receivedSignalCodePower = new ReceivedSignalCodePower((double)msg.astCellInfo[0].sRscp, Unit.DecibelMilliwatt);
                        base.Create(msg.UtcTime, receivedSignalCodePower);
                    }
                }
            }
        }

        #endregion
    }
}
