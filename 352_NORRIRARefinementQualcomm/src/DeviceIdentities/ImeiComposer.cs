/*
 * Reads the optional IMEI from decoded Qualcomm WCDMA over-the-air status responses and passes it
 * as a digit string, with the message UTC time, to CreateIfChanged from the shared IMEI composer.
 * OnActivate offers this receiver alongside the base class task rather than replacing it, and
 * OnCreateDefault returns a new instance of this Qualcomm variant.
 */
namespace NORRIRA.Refinement.Qualcomm.DeviceIdentities
{
	using System.Linq;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposerDependency(MessageIdentity.QualcommWcdmaOtaStatusResponse)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class ImeiComposer : Shared.ImeiComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommAdditionalStatusResponse>(
					msg => msg.IsMessage(MessageIdentity.QualcommWcdmaOtaStatusResponse),
					this.OnQualcommAdditionalStatusResponse),
				this.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new ImeiComposer();
		}

		private void OnQualcommAdditionalStatusResponse(QualcommAdditionalStatusResponse msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.Optionalimei != null && msg.Optionalimei.OptionalIMEI != null)
				{
					StringBuilder imei = new StringBuilder();

					// Append(byte) writes each byte's decimal value with no separator, so bytes 3,
					// 5, 1 give "351", while a byte of 12 adds the two characters "12".
					foreach (byte octet in msg.Optionalimei.OptionalIMEI.Identity)
					{
						imei.Append(octet);
					}

					this.CreateIfChanged(msg.UtcTime, imei.ToString());
				}
			}
		}
	}
}
