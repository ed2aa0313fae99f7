/*
 * Feeds the shared SRS transmit power composer from HiSilicon LTE uplink power control messages.
 * OnActivate registers a receive task for that one message identity, which is also named in the
 * ComposerDependency attribute. It offers that task alongside the base class's SharedComposerTask
 * through ComposerTaskBuilder.Choice. The handler reads the LatestEpsRrcState kept by the base
 * class, so values are passed on only while that state is present, in context and Connected.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Testability")]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUplinkPowerControlInformation)]
    public class EpsSrsTxPowerComposer : NORRIRA.Refinement.Shared.EpsSrsTxPowerComposer
    {
        #region Constructors [C#]

        public EpsSrsTxPowerComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] thisArray94 = new IComposerTask[2];
            // The filter delegate accepts only messages whose identity is
            // HiSiliconLteUplinkPowerControlInformation, and matches are routed to the private
            // handler below.
            thisArray94[0] = ComposerTaskBuilder.Receive<HiSiliconLteUplinkPowerControlInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUplinkPowerControlInformation);
            		}, new ComposerHandler<HiSiliconLteUplinkPowerControlInformation>(OnHiSiliconLteUplinkPowerControlInformation));
            // SharedComposerTask comes from the base class and sits in the same choice as the
            // vendor receive task.
            thisArray94[1] = this.SharedComposerTask;
            return ComposerTaskBuilder.Choice(thisArray94);
        }

        protected override IComposer OnCreateDefault()
        {
            // Inside this namespace the simple name resolves to this HiSilicon subclass, not to
            // the shared base type, so the default instance keeps the vendor handling.
            return new EpsSrsTxPowerComposer();
        }

        private void OnHiSiliconLteUplinkPowerControlInformation(HiSiliconLteUplinkPowerControlInformation msg)
        {
            // The && chain short-circuits left to right. The message is decoded only in Connected
            // state, and SrsTransPwr is read only after decoding succeeds. A reading of 32639 is
            // skipped.
            if (base.LatestEpsRrcState.IsNotNullAndInContext() && base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected && msg.TryDecodeMessage() && msg.UplinkPowerInformation.SrsTransPwr != 32639)
            {
                // Passes the message's UTC time and the raw SrsTransPwr through CreateIfChanged
                // rather than Create.
                base.CreateIfChanged(msg.UtcTime, msg.UplinkPowerInformation.SrsTransPwr);
            }
        }

        #endregion
    }
}
