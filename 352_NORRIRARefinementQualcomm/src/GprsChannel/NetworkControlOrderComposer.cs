/*
 * Qualcomm-specific network control order composer that adds a handler for the GPRS general
 * parameters message beside the base task. Decoded order values up to NC2 are reported, and larger
 * ones mark the value out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm.GprsChannel
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	[ComposerDependency(MessageIdentity.QualcommGprsGeneralParameters)]
	public class NetworkControlOrderComposer : global::NORRIRA.Refinement.Shared.NetworkControlOrderComposer
	{
		private static readonly Predicate<IIdentifiable> IsQualcommGprsGeneralParameters =
				msg => { return msg.IsMessage(MessageIdentity.QualcommGprsGeneralParameters); };

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommGprsGeneralParameters>(IsQualcommGprsGeneralParameters, OnQualcommGprsGeneralParameters));
		}

		protected override IComposer OnCreateDefault()
		{
			return new NetworkControlOrderComposer();
		}

		private void OnQualcommGprsGeneralParameters(QualcommGprsGeneralParameters msg)
		{
			// Messages that fail to decode change nothing.
			if (msg.TryDecodeMessage())
			{
				// The enum is cast to byte for this comparison, so any raw value numerically above
				// NC2 takes the else branch instead of being reported.
				if (msg.NetworkControlOrder <= (byte)NetworkControlOrderValue.NetworkControlOrderIsNc2)
				{
					this.CreateIfChanged(msg.UtcTime, msg.NetworkControlOrder);
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
