/*
 * Feeds the shared timing advance composer from two HiSilicon LTE messages: the plain timing
 * advance information and its Ca variant. OnActivate builds one receive task per message identity,
 * each matching a ComposerDependency attribute, and combines them with the base class's
 * BaseComposerTask through ComposerTaskBuilder.Choice. Each handler decodes its message, reads
 * TaValue from its own information block and passes it with the message time to Create. Unlike the
 * uplink power composers here, no RRC state is checked and no sentinel value is filtered.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Testability")]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteTimingAdvanceInformation)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteTimingAdvanceInformationCa)]
    public class EpsTimingAdvanceComposer : NORRIRA.Refinement.Shared.EpsTimingAdvanceComposer
    {
        #region Constructors [C#]

        public EpsTimingAdvanceComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The array holds three tasks: two vendor message receivers, then the base task. Each
            // filter delegate accepts only its own message identity.
            IComposerTask[] thisArray93 = new IComposerTask[3]{ComposerTaskBuilder.Receive<HiSiliconLteTimingAdvanceInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteTimingAdvanceInformation);
            		}, new ComposerHandler<HiSiliconLteTimingAdvanceInformation>(OnHiSiliconLteTimingAdvanceInformation)), 
            		ComposerTaskBuilder.Receive<HiSiliconLteTimingAdvanceInformationCa>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteTimingAdvanceInformationCa);
            		}, new ComposerHandler<HiSiliconLteTimingAdvanceInformationCa>(OnHiSiliconLteTimingAdvanceInformationCa)), 
            		this.BaseComposerTask};
            return ComposerTaskBuilder.Choice(thisArray93);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The simple name resolves to this HiSilicon subclass, so re-created composers keep
            // both vendor receivers.
            return new EpsTimingAdvanceComposer();
        }

        private void OnHiSiliconLteTimingAdvanceInformation(HiSiliconLteTimingAdvanceInformation msg)
        {
            // The null check on TAInformation runs only after a successful decode. A decoded
            // message without that block produces no value.
            if (msg.TryDecodeMessage() && msg.TAInformation != null)
            {
                int taValue = msg.TAInformation.TaValue;
                // Create is called for every decoded value, and this handler applies no change or
                // range filtering of its own.
                base.Create(msg.UtcTime, taValue);
            }
        }

        private void OnHiSiliconLteTimingAdvanceInformationCa(HiSiliconLteTimingAdvanceInformationCa msg)
        {
            // Follows the same flow as the handler above but reads TAInformationCa from the Ca
            // message. Both handlers feed the same base Create.
            if (msg.TryDecodeMessage() && msg.TAInformationCa != null)
            {
                int taValue = msg.TAInformationCa.TaValue;
                base.Create(msg.UtcTime, taValue);
            }
        }

        #endregion
    }
}
