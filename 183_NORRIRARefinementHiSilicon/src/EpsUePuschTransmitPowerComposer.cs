/*
 * Feeds the shared PUSCH transmit power composer from HiSilicon LTE uplink power control messages.
 * OnActivate offers a receive task for that message identity together with the base class's
 * SharedComposerTask through ComposerTaskBuilder.Choice. The handler applies the same gates as the
 * SRS and PUCCH composers, written as nested ifs instead of one && chain.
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
    public class EpsUePuschTransmitPowerComposer : NORRIRA.Refinement.Shared.EpsUePuschTransmitPowerComposer
    {
        #region Constructors [C#]

        public EpsUePuschTransmitPowerComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The filter delegate accepts only the identity named in the ComposerDependency
            // attribute.
            IComposerTask[] thisArray91 = new IComposerTask[2]
            	{ComposerTaskBuilder.Receive<HiSiliconLteUplinkPowerControlInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUplinkPowerControlInformation);
            		}, new ComposerHandler<HiSiliconLteUplinkPowerControlInformation>(OnHiSiliconLteUplinkPowerControlInformation)), this.SharedComposerTask};
            return ComposerTaskBuilder.Choice(thisArray91);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass so that the vendor receive task survives
            // re-creation.
            return new EpsUePuschTransmitPowerComposer();
        }

        private void OnHiSiliconLteUplinkPowerControlInformation(HiSiliconLteUplinkPowerControlInformation msg)
        {
            // The RRC state is checked for presence and context before its Value is read.
            if (base.LatestEpsRrcState.IsNotNullAndInContext())
            {
                // Decoding is attempted only once the state is Connected, so messages arriving in
                // other states are never decoded here.
                if (base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected && msg.TryDecodeMessage())
                {
                    // A PuschTransPwr of 32639 is dropped. Any other value, including zero or a
                    // negative value, is passed on.
                    if (msg.UplinkPowerInformation.PuschTransPwr != 32639)
                    {
                        // CreateIfChanged receives the message's UTC time and the raw field value.
                        base.CreateIfChanged(msg.UtcTime, msg.UplinkPowerInformation.PuschTransPwr);
                    }
                }
            }
        }

        #endregion
    }
}
