/*
 * Feeds UMTS serving PLMN updates from HiSilicon TDS basic info and MM state messages into the
 * inherited UpdateValues. OnActivate lists both receivers ahead of the base task. The TDS handler
 * updates after a successful decode alone. The MM state handler first requires the latest radio
 * technology to be in context and UMTS, then rebuilds GALSAREN and MNC from digit arrays.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.HiSilicon.Internal
{
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	[ComposerDependency(MessageIdentity.HiSiliconMmStateInd)]
	[ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfo)]
	public class InternalUmtsServingCellPlmnComposer : global::NORRIRA.Refinement.Shared.Internal.InternalUmtsServingCellPlmnComposer
	{
		#region Override & Overload

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(
					// ReSharper disable once ImplicitlyCapturedClosure
					msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfo),
					// ReSharper disable once ImplicitlyCapturedClosure
					this.OnHiSiliconUeTdsBasicInfo),
				ComposerTaskBuilder.Receive<HiSiliconGuMmStateInd>(
					// ReSharper disable once ImplicitlyCapturedClosure
					msg => msg.IsMessage(MessageIdentity.HiSiliconMmStateInd),
					// ReSharper disable once ImplicitlyCapturedClosure
					this.OnHiSiliconGuMmStateInd),
				// ReSharper disable once ImplicitlyCapturedClosure
				this.BaseComposerTask
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new InternalUmtsServingCellPlmnComposer();
		}

		#endregion Override & Overload

		#region Handler

		/// <summary>
		/// No radio-technology check is made here: any decoded TDS basic info updates the PLMN from
		/// its PlmnId.
		/// </summary>
		private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.UpdateValues(msg.TdsBasicInfo.PlmnId.Galsaren, msg.TdsBasicInfo.PlmnId.Mnc);
			}
		}

		private void OnHiSiliconGuMmStateInd(HiSiliconGuMmStateInd msg)
		{
			// Radio technology is checked before decoding, so MM state messages seen outside UMTS
			// are never decoded by this handler.
			if (!this.LatestRadioTechnology.IsNotNullAndInContext())
			{
				return;
			}

			if (this.LatestRadioTechnology.Value != RadioTechnology.Umts)
			{
				return;
			}

			if (!msg.TryDecodeMessage() || msg.SelectedPlmn == null)
			{
				return;
			}

			// Only MNC counts of 1 to 3 are accepted; anything else leaves the PLMN unchanged.
			if (msg.SelectedPlmn.MNCCount <= 0 || msg.SelectedPlmn.MNCCount > 3)
			{
				return;
			}

			int galsaren = 0;
			// Each GALSAREN digit is folded in order into the running value, starting from zero.
			foreach (byte galsarenDigit in msg.SelectedPlmn.GalsarenDigit)
			{
				galsaren = HiSiliconUtility.Append(galsaren, galsarenDigit);
			}

			int mnc = 0;
			// The count, not the array length, bounds the loop: with a count of 2, just
			// OptionalMncDigit[0] and [1] are folded in and any later digits are ignored.
			for (int mncIdx = 0; mncIdx < msg.SelectedPlmn.MNCCount; mncIdx++)
			{
				mnc = HiSiliconUtility.Append(mnc, msg.SelectedPlmn.OptionalMncDigit[mncIdx]);
			}

			this.UpdateValues(new MobileCountryCode(galsaren), new MobileNetworkCode(mnc));
		}

		#endregion Handler
	}
}
