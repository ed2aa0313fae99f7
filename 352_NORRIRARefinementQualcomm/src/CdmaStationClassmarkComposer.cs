/*
 * Emits a station-class value for Qualcomm logs: each general version number response that decodes
 * is formatted into a string and passed to CreateIfChanged under the message's UTC time.
 */
using System.Globalization;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;



namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommGeneralVersionNumberResponse)]
	public class CdmaStationClassmarkComposer : NORRIRA.Refinement.Shared.CdmaStationClassmarkComposer
	{
		public CdmaStationClassmarkComposer()
		{ }

		protected override IComposerTask OnActivate()
		{
			// The Receive alternative handles version number responses, and BaseComposerTask stays
			// in the choice so the inherited handling remains available.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommGeneralVersionNumberResponse>((msg) => msg.IsMessage(MessageIdentity.QualcommGeneralVersionNumberResponse), OnQualcommGeneralVersionNumberResponse),
				BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new CdmaStationClassmarkComposer();
		}

		private void OnQualcommGeneralVersionNumberResponse(QualcommGeneralVersionNumberResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Invariant culture keeps the formatted SCM text the same on every machine; a
                // response that fails to decode produces nothing.
                CreateIfChanged(msg.UtcTime, string.Format(CultureInfo.InvariantCulture, Refinement.Info.informationelementnameofStationCapa, msg.SCM));
            }
        }
	}
}
