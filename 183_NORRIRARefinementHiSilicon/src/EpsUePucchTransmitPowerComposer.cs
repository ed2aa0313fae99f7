/*
 * Feeds the shared PUCCH transmit power composer from HiSilicon LTE uplink power control messages,
 * the same message the SRS and PUSCH composers in this namespace read. OnActivate pairs a receive
 * task for that identity with the base class's SharedComposerTask through
 * ComposerTaskBuilder.Choice. The handler passes PucchTransPwr on only while the base class's
 * LatestEpsRrcState is in context and Connected.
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
    using System.Diagnostics.CodeAnalysis;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Testability")]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUplinkPowerControlInformation)]
    public class EpsUePucchTransmitPowerComposer : NORRIRA.Refinement.Shared.EpsUePucchTransmitPowerComposer
    {
        #region Constructors [C#]

        public EpsUePucchTransmitPowerComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The filter delegate accepts only HiSiliconLteUplinkPowerControlInformation, matching
            // the ComposerDependency attribute.
            IComposerTask[] thisArray92 = new IComposerTask[2]
            	{ComposerTaskBuilder.Receive<HiSiliconLteUplinkPowerControlInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUplinkPowerControlInformation);
            		}, new ComposerHandler<HiSiliconLteUplinkPowerControlInformation>(OnHiSiliconLteUplinkPowerControlInformation)), this.SharedComposerTask};
            return ComposerTaskBuilder.Choice(thisArray92);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass, not the shared base type.
            return new EpsUePucchTransmitPowerComposer();
        }

        private void OnHiSiliconLteUplinkPowerControlInformation(HiSiliconLteUplinkPowerControlInformation msg)
        {
            // Short-circuit order matters here. Decoding runs only in Connected state, and
            // PucchTransPwr is read only after a successful decode. A reading of 32639 is skipped.
            if (base.LatestEpsRrcState.IsNotNullAndInContext() && base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected && msg.TryDecodeMessage() && msg.UplinkPowerInformation.PucchTransPwr != 32639)
            {
                // Uses CreateIfChanged with the message's UTC time, as the SRS composer does.
                base.CreateIfChanged(msg.UtcTime, msg.UplinkPowerInformation.PucchTransPwr);
            }
        }

        #endregion
    }
}
