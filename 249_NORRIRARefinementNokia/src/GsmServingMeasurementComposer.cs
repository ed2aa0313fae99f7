/*
 * Turns decoded Nokia GSM measurement messages into serving-cell signal strength, RX quality and
 * cell reselection values held by the shared base composer. OnActivate offers three receive tasks
 * through Choice: one for full measurements, one for adjacent-channel measurements, and the base
 * class's common and Layer 3 task. Each handler first decodes its message and ignores it if
 * decoding fails. Full signal strength is not written while the base reports Servicing mode, but
 * sub signal strength is.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
namespace NORRIRA.Refinement.Nokia
{
	/// <summary>
	/// The producer identities name what this composer is registered as, and the two dependencies
	/// are the message identities its receive tasks match.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.NokiaGsmMeasurementComposer), ComposerProducerIdentity(ProducerIdentity.NokiaGsmTraffic), ComposerProducerIdentity(ProducerIdentity.NokiaGsmServicing), ComposerProducerIdentity(ProducerIdentity.NokiaUmtsServicing), ComposerProducerIdentity(ProducerIdentity.NokiaPower), ComposerProducerIdentity(ProducerIdentity.NokiaGwConnectServicing), ComposerProducerIdentity(ProducerIdentity.NokiaCellReselection), ComposerProducerIdentity(ProducerIdentity.NokiaGsmTrafficE), ComposerDependency(MessageIdentity.NokiaGsmMeasurements), ComposerDependency(MessageIdentity.NokiaGsmAdjacentChannelMeasurements)]
	public class GsmServingMeasurementComposer : NORRIRA.Refinement.Shared.GsmServingMeasurementComposer
	{
		public GsmServingMeasurementComposer()
		{
		}
		protected override IComposerTask OnActivate()
		{
			// Slot 2 holds the task the base class supplies, so that task is offered through
			// Choice next to the two Nokia-specific receives.
			IComposerTask[] list= new IComposerTask[3];
			list[0] = ComposerTaskBuilder.Receive<NokiaGsmMeasurements>(new Predicate<IIdentifiable>(EvaluateGsmMeasurements), new ComposerHandler<NokiaGsmMeasurements>(OnGsmMeasurementsMessage));
			list[1] = ComposerTaskBuilder.Receive<NokiaGsmAdjacentChannelMeasurements> ( (IIdentifiable msg) => msg.IsMessage ( MessageIdentity.NokiaGsmAdjacentChannelMeasurements ) , new ComposerHandler<NokiaGsmAdjacentChannelMeasurements>(OnNokiaGsmAdjacentChannelMeasurementsMessage));
			list[2] = base.BaseCommonAndLayer3ComposerTask;
			return ComposerTaskBuilder.Choice(list);
		}
		/// <summary>
		/// Returns this derived type, so a default instance keeps the Nokia receive tasks.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new GsmServingMeasurementComposer();
		}
		private bool EvaluateGsmMeasurements(IIdentifiable msg)
		{
			return msg.IsMessage(MessageIdentity.NokiaGsmMeasurements);
		}
		private void OnNokiaGsmAdjacentChannelMeasurementsMessage(NokiaGsmAdjacentChannelMeasurements msg)
		{
			// Messages whose serving channel number is 1024 or higher are dropped before any
			// strength is read.
			if (((DecodedMessage)msg).TryDecodeMessage() && msg.ServingChannelNumber.ARFCN < 1024)
			{
				short signalStrength= msg.ServingChannelSignalStrength.SignalStrength;
				// Only negative readings are stored: -75 becomes a sub strength of -75 dBm, while
				// 0 or any positive value leaves sub unchanged.
				if (signalStrength < 0)
				{
					base.UpdateServingSignalStrengthSub(new GsmSignalStrength(signalStrength, Unit.Dbm));
				}
			}
		}
		private void OnGsmMeasurementsMessage(NokiaGsmMeasurements msg)
		{
			if (((DecodedMessage)msg).TryDecodeMessage())
			{
				IeMeasurementDataBlock servingCellMeasurementData= msg.ServingCellMeasurementData;
				if (base.LatestMode != ModeValue.Servicing)
				{
					// RxLev is cast to short and labelled dBm as is, with no range check, unlike
					// the adjacent-channel handler.
					base.UpdateServingSignalStrengthFull(new GsmSignalStrength((short)servingCellMeasurementData.RxLev, Unit.Dbm));
				}
				base.UpdateServingSignalStrengthSub(new GsmSignalStrength((short)servingCellMeasurementData.RxLev, Unit.Dbm));
				// The non-GPRS block gives RX quality, C1 and C2. An RxQual of 0 to 7 is wrapped
				// in GsmRxQuality, and any higher value records a null quality at the message
				// time.
				if (servingCellMeasurementData.OptionalNotMeasuringGprs != null)
				{
					byte rxQual= servingCellMeasurementData.OptionalNotMeasuringGprs.RxQual;
					if (rxQual <= 7)
					{
						base.CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality(rxQual));
					}
					else
					{
						base.CreateGsmServingRxQualityFull(msg.UtcTime, null);
					}
					// C1.Value and C2.Value are read whenever this block exists, with no separate
					// null check on C1 or C2.
					base.CreateGsmServingC1(msg.UtcTime, NokiaUtility.CreateNokiaCellReselectionParameter(servingCellMeasurementData.OptionalNotMeasuringGprs.C1.Value));
					base.CreateGsmServingC2(msg.UtcTime, NokiaUtility.CreateNokiaCellReselectionParameter(servingCellMeasurementData.OptionalNotMeasuringGprs.C2.Value));
				}
				// The GPRS block is checked on its own, so one message can yield C1/C2, C31/C32,
				// both pairs or neither.
				if (msg.ServingCellMeasurementData.OptionalMeasuringGprs != null)
				{
					base.CreateGsmServingC31(msg.UtcTime, NokiaUtility.CreateNokiaCellReselectionParameter(servingCellMeasurementData.OptionalMeasuringGprs.C31.Value));
					base.CreateGsmServingC32(msg.UtcTime, NokiaUtility.CreateNokiaCellReselectionParameter(servingCellMeasurementData.OptionalMeasuringGprs.C32.Value));
				}
			}
		}
	}
}
