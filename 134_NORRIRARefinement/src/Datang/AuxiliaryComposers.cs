using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Datang.ServingChannel;
using NORRIRA.Refinement.Shared.ServingChannel;
using System;
using System.Collections.Generic;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Datang
{
	/// <summary>
	/// Composer for determining the QoS from recently decoded PDP context activation and modification messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class PdpQualityOfServiceComposer : Shared.PdpQualityOfServiceComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// Only the shared base task is returned, so this composer reacts to no Datang-specific
			// message. The PDP QoS values come entirely from the shared handling.
			return BaseComposerTask;
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			// Returning this Datang subclass, not the shared one, keeps the Datang activation on
			// composers created for new vectors.
			return new PdpQualityOfServiceComposer();
		}
	}

	/// <summary>
	/// Composer for determining the address IP version 6 from recently decoded PDP context activation/modification messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class PdpAddressIpVersion6Composer : Shared.PdpAddressIpVersion6Composer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// No Datang-specific receiver is added here. IPv6 addresses come only from the shared
			// base task.
			return BaseComposerTask;
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			// Creates the Datang subclass so new vectors keep the Datang activation.
			return new PdpAddressIpVersion6Composer();
		}
	}

	/// <summary>
	/// Composer for determining the PDP address IP version 4 from recently decoded PDP context activation and modification messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class PdpAddressIpVersion4Composer : Shared.PdpAddressIpVersion4Composer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// Relies wholly on the shared base task; no Datang message is handled here.
			return BaseComposerTask;
		}

		/// <summary>
		/// Factory method for creating the default composer.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new PdpAddressIpVersion4Composer();
		}
	}

	/// <summary>
	/// Composer for determining the PDP access point name from recently decoded PDP context activation and modification messages.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class PdpAccessPointNameComposer : Shared.PdpAccessPointNameComposer
	{
 		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// Relies wholly on the shared base task; no Datang message is handled here.
			return BaseComposerTask;
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new PdpAccessPointNameComposer();
		}
	}
}

namespace NORRIRA.Refinement.Datang.ServingChannel
{
	/// <summary>
	/// Frequency band composer for Datang. A message override is set that populates frequency bands from the
	/// Datang GSM serving cell system information message, based on the band reported.
	/// </summary>
	[ComposerDependency(MessageIdentity.DatangGsmServingCellSystemInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Datang)]
	public class FrequencyBandComposer : Shared.ServingChannel.FrequencyBandComposer
	{
		/// <summary>
		/// Maps the Datang band to a NORRIRA band.
		/// </summary>
		private static readonly Dictionary<DatangBand, PairedBand> DatangBandLookup = new Dictionary<DatangBand, PairedBand>
		{
			{ DatangBand.GsmBandP, Gsm.BandP900 },
			{ DatangBand.GsmBandE, Gsm.BandE900 },
			{ DatangBand.GsmBandR, Gsm.BandR900 },
			{ DatangBand.GsmBand1800, Gsm.Band1800 },
			{ DatangBand.GsmBand1900, Gsm.Band1900 },
			{ DatangBand.GsmBand450, Gsm.Band450 },
			{ DatangBand.GsmBand480, Gsm.Band480 },
			{ DatangBand.GsmBand850, Gsm.Band850 }
		};

		/// <summary>
		/// Bands reported by Datang.
		/// </summary>
		private enum DatangBand : byte
		{
			/// <summary>
			/// These values are the raw band bytes from the system information message.
			/// ConvertDatangBand casts the byte directly, so renumbering changes which band a byte
			/// maps to.
			/// </summary>
			GsmBandP = 0,
			GsmBandE = 1,
			GsmBandR = 2,
			GsmBand1800 = 3,
			GsmBand1900 = 4,
			GsmBand450 = 5,
			GsmBand480 = 6,
			GsmBand850 = 7
		}

		/// <summary>
		/// See <see cref="Composer.Composer.OnActivate"/>.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			// The base task stays in the choice, so shared inputs and the Datang system
			// information message can both set the band.
			return ComposerTaskBuilder.Choice(new[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<DatangGsmServingCellSystemInformation>
					(msg => msg.IsMessage(MessageIdentity.DatangGsmServingCellSystemInformation),
					OnDatangGsmServingCellSystemInformationMessage)
			});
		}

		/// <summary>
		/// Factory method for creating the default composer used when a new vector is created. Step 2 of the factory
		/// pattern.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new FrequencyBandComposer();
		}

		/// <summary>
		/// Converts the Datang band to a NORRIRA band.
		/// </summary>
		private static PairedBand ConvertDatangBand(byte datangBand)
		{
			PairedBand band = null;
			// The byte is checked before the cast, so a value outside 0 to 7, such as 9, gives
			// null. IsDefined needs the value's type to match the enum's underlying type, so
			// changing the enum away from byte would make this call throw.
			if (Enum.IsDefined(typeof(DatangBand), datangBand))
			{
				var enumBand = (DatangBand)datangBand;
				// If a defined member has no lookup entry, band stays null.
				DatangBandLookup.TryGetValue(enumBand, out band);
			}
			return band;
		}

		/// <summary>
		/// Handler for <see cref="DatangGsmServingCellSystemInformation"/> messages.
		/// </summary>
		private void OnDatangGsmServingCellSystemInformationMessage(DatangGsmServingCellSystemInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.parameters.OptionalGsmServingCellSystemInformation != null)
				{
					byte datangBand = msg.parameters.OptionalGsmServingCellSystemInformation.Band;
					PairedBand band = ConvertDatangBand(datangBand);
					// An unknown band yields no update, and the last reported band is kept.
					if (band != null)
					{
						CreateFrequencyBandIfChanged(msg.UtcTime, band);
					}
				}
				// The TCH band is evaluated separately from the serving cell part. It needs a
				// dedicated channel part carrying at least one of the after or before
				// descriptions.
				if (  (msg.parameters.OptionalGsmDedicatedChannelInformation != null) &&
						 (  (msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalAfter != null) ||
							(msg.parameters.OptionalGsmDedicatedChannelInformation.OptionalBefore != null)  )  )
				{
					EvaluateFrequencyBandTch(msg.UtcTime);
				}
			}
		}
	}
}
