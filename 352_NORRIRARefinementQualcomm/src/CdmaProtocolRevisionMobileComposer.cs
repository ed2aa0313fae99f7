/*
 * Qualcomm producer for the mobile's CDMA protocol revision. OnActivate offers a choice between
 * the general version number response and the inherited base task. A matching response is decoded,
 * and its MobCaiRev value is passed to the inherited CreateIfChanged, stamped with the message's
 * UTC time.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

	#region Attribute definitions

	[ComposerDependency(MessageIdentity.QualcommGeneralVersionNumberResponse),
	ComposerProducerIdentity(ProducerIdentity.Qualcomm)]

	#endregion

	public class CdmaProtocolRevisionMobileComposer : NORRIRA.Refinement.Shared.CdmaProtocolRevisionMobileComposer
	{
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommGeneralVersionNumberResponse>(msg => msg.IsMessage(MessageIdentity.QualcommGeneralVersionNumberResponse),
                OnQualcommGeneralVersionNumberResponse), base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaProtocolRevisionMobileComposer();
        }

	    private void OnQualcommGeneralVersionNumberResponse(QualcommGeneralVersionNumberResponse msg)
	    {
	        // A response that fails to decode is dropped, so nothing is recorded from it.
	        if (msg.TryDecodeMessage())
	        {
	            CreateIfChanged(msg.UtcTime, msg.MobCaiRev);
	        }
	    }

		#endregion
	}
}
