/*
 * Decodes vendor trace messages into WCDMA measurements: SIR, compressed-mode state, serving CPICH
 * Ec/No and carrier RSSI, plus an EPS pathloss composer that only runs the base task. Each
 * OnActivate returns a choice between the base task and receivers filtered by message identity.
 * Each receiver routes to a handler that decodes the message and then calls an inherited Create,
 * CreateIfChanged, CreateEcNoAndUpdateScUarfcn or CreateOutOfContext. Several handlers read the
 * shared LatestRrcState and emit nothing while it is not valid. OnCreateDefault in each class
 * returns a new instance of the same type.
 */
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.MIVOTO
{
	#region WcdmaSirComposer
	/// <summary>
	/// WcdmaSirComposer Class
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
	[ComposerDependency(MessageIdentity.TvpCombinedSir)]
	[ComposerDependency(MessageIdentity.TvpCombinedDpchSirForSynch)]
	[ComposerDependency(MessageIdentity.TvpCombinedSirForSynch)]
	public class WcdmaSirComposer : Refinement.Shared.WcdmaSirComposer
	{
		#region ComposerTask

		/// <summary>
		/// Three receivers, one per SIR message type, each chosen by its own message identity test.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
				(
					BaseComposerTask,

					ComposerTaskBuilder.Receive<TvpCombinedSir>
					(
						delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpCombinedSir); },
						OnTvpCombinedSir
					),

					ComposerTaskBuilder.Receive<TvpCombinedSirForSynch>
					(
						delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpCombinedSirForSynch); },
						OnTvpCombinedSirForSynch
					),

					ComposerTaskBuilder.Receive<TvpCombinedDpchSirForSynch>
					(
						delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpCombinedDpchSirForSynch); },
						OnTvpCombinedDpchSirForSynch
					)
				);
		}

		#endregion ComposerTask

		#region CreateDefault

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaSirComposer();
		}

		#endregion CreateDefault

		#region OnTvp

		/// <summary>
		/// A decode failure gives an out-of-context point, while a valid decode without a valid RRC
		/// state gives nothing.
		/// </summary>
		private void OnTvpCombinedSir(TvpCombinedSir msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (IsNotNullAndIsValid(LatestRrcState))
				{
					// value_x1K is divided by 1000 to get linear SIR. Only positive values go
					// through 10*log10, because log10 is undefined at zero and below; zero or
					// negative values are passed on unconverted. Example: 2000 gives 2.0, then
					// 10*log10(2) ≈ 3.01 dB.
					double cpichSir = msg.SIR.value_x1K / 1000.0;

					if (cpichSir > 0)
						Create(msg.UtcTime, Math.Log10(cpichSir) * 10);
					else
						Create(msg.UtcTime, cpichSir);
				}
			}
			else
				CreateOutOfContext(msg.UtcTime);
		}

		/// <summary>
		/// Same conversion and same decode and RRC-state rules as OnTvpCombinedSir, but reading the
		/// 40 ms high SIR field.
		/// </summary>
		private void OnTvpCombinedSirForSynch(TvpCombinedSirForSynch msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (IsNotNullAndIsValid(LatestRrcState))
				{
					double cpichSir = msg.SIR_Value40msHigh.value_x1K / 1000.0;

					if (cpichSir > 0)
						Create(msg.UtcTime, Math.Log10(cpichSir) * 10);
					else
						Create(msg.UtcTime, cpichSir);
				}
			}
			else
				CreateOutOfContext(msg.UtcTime);
		}

		private void OnTvpCombinedDpchSirForSynch(TvpCombinedDpchSirForSynch msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (IsNotNullAndIsValid(LatestRrcState))
				{
					// A null or empty list emits nothing. Otherwise only the first element's 160
					// ms high value is used.
					if (msg.SIRList != null && msg.SIRList.Count > 0)
					{
						// Example: 31623 becomes 31.623 linear, then 10*log10 gives about 15 dB.
						double cpichSir = msg.SIRList[ 0 ].SIR_Value160msHigh.value_x1K / 1000.0;
						double sir = cpichSir;

						// Fix for CCC-10363 BLER in dpch SIR is displayed incorrectly as the MT sends out fix SIR value (50dB) when waiting for Cell-DCH-cmd
						if (cpichSir > 0)
							sir = Math.Log10(cpichSir) * 10;

						// Readings outside -20..30 dB are dropped with no output at all. For
						// example, linear 100000 gives 50 dB and is discarded. A zero or negative
						// raw value stays unconverted and is kept only when it is at least -20.
						if (sir >= -20 && sir <= 30)
							Create(msg.UtcTime, sir);
					}
				}
			}
			else
				CreateOutOfContext(msg.UtcTime);
		}

		#endregion OnTvp
	}
	#endregion WcdmaSirComposer

	#region WcdmaCompressedModeComposer

	/// <summary>
	/// WcdmaCompressedModeComposer Class
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
	[ComposerDependency(MessageIdentity.TvpRrcCompressedMode)]
	public class WcdmaCompressedModeComposer : Refinement.Shared.WcdmaCompressedModeComposer
	{
		#region ComposerTask

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
				(
					BaseComposerTask,

					ComposerTaskBuilder.Receive<TvpRrcCompressedMode>
					(
						delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpRrcCompressedMode); },
						OnTvpRrcCompressedMode
					)
				);
		}

		#endregion ComposerTask

		#region CreateDefault

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaCompressedModeComposer();
		}

		#endregion CreateDefault

		#region HasMeasurementSystemCompressedModeReport

		protected override bool HasVendorCompressedModeReport
		{
			get { return true; }
		}

		#endregion HasMeasurementSystemCompressedModeReport

		#region OnTvp

		private void OnTvpRrcCompressedMode(TvpRrcCompressedMode msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A CONTAINS_CM part is checked before NO_CM. A report with neither part, or one
				// that fails to decode, emits nothing.
				if (msg.OptionalCONTAINS_CM != null)
				{
					// Any entry with Status 0 marks compressed mode as enabled and ends the scan.
					// An empty contents list, or one with only non-zero statuses, leaves the value
					// false.
					bool isEnabled = false;
					foreach (TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement content in msg.OptionalCONTAINS_CM.Contents)
					{
						if (content.Status == 0)
						{
							isEnabled = true;
							break;
						}
					}

					CreateIfChanged(msg.UtcTime, isEnabled);
				}
				else if (msg.OptionalNO_CM != null)
				{
					CreateIfChanged(msg.UtcTime, false);
				}
			}
		}

		#endregion OnTvp
	}
	#endregion WcdmaCompressedModeComposer

	#region WcdmaServingCpichEcNoComposer

	/// <summary>
	/// WcdmaServingCpichEcNoComposer Class
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
	[ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
	public class WcdmaServingCpichEcNoComposer : Refinement.Shared.WcdmaServingCpichEcNoComposer
	{
		#region ComposerTask

		/// <summary>
		/// Cell type codes accepted for Ec/No; entries of any other type are passed over without
		/// output.
		/// </summary>
		private const byte CellTypeServingCell = 1;
		private const byte CellTypeActiveSet = 2;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
			(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>
				(
					delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport); },
					OnTvpRrcMeasurementReport
				)
			);
		}

		#endregion ComposerTask

		#region CreateDefault

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaServingCpichEcNoComposer();
		}

		#endregion CreateDefault

		#region OnTvp

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				foreach (TvpRrcMeasurementReport.ContentsElement content in msg.Contents)
				{
					// While the RRC state is invalid or Idle, every entry is skipped and the
					// report yields nothing.
					if (content.OptionalRrcCellUtranComplete != null &&
						IsNotNullAndIsValid(LatestRrcState) && LatestRrcState.Value != RrcStateValue.Idle)
					{
						if (content.OptionalRrcCellUtranComplete.CellType.Type == CellTypeServingCell ||
							content.OptionalRrcCellUtranComplete.CellType.Type == CellTypeActiveSet)
						{
							// Values in (-25, 0] are used as dB directly. Values in (0, 50] are
							// mapped by value/2 - 25, so 30 gives -10 dB, 1 gives -24.5 dB and 50
							// gives 0 dB. Anything else becomes out of context. Every branch
							// breaks, so only the first serving or active-set entry in a report
							// decides the output.
							if (content.OptionalRrcCellUtranComplete.CpichEcNo > -25 &&
								content.OptionalRrcCellUtranComplete.CpichEcNo <= 0)
							{
								CreateEcNoAndUpdateScUarfcn(msg.UtcTime, new EcNo(content.OptionalRrcCellUtranComplete.CpichEcNo, Unit.Decibel));
								break;
							}
							else if (content.OptionalRrcCellUtranComplete.CpichEcNo > 0 &&
								content.OptionalRrcCellUtranComplete.CpichEcNo <= 50)
							{
								CreateEcNoAndUpdateScUarfcn(
									msg.UtcTime, new EcNo((float) content.OptionalRrcCellUtranComplete.CpichEcNo / 2 - 25, Unit.Decibel));
								break;
							}
							else
							{
								CreateOutOfContext(msg.UtcTime);
								break;
							}

						}
					}
				}
			}
		}

		#endregion OnTvp
	}
	#endregion WcdmaServingCpichEcNoComposer

	#region EpsServingCellPathlossComposer

	/// <summary>
	/// EpsServingCellPathlossComposer Class
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
	public class EpsServingCellPathlossComposer : Refinement.Shared.EpsServingCellPathlossComposer
	{
		#region ComposerTask

		/// <summary>
		/// No message receivers are added; only the base task runs for this producer.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return BaseComposerTask;
		}

		#endregion ComposerTask

		#region CreateDefault

		protected override IComposer OnCreateDefault()
		{
			return new EpsServingCellPathlossComposer();
		}

		#endregion CreateDefault

	}
	#endregion EpsServingCellPathlossComposer

	#region WcdmaServingCarrierRssiPerAntennaComposer

	/// <summary>
	/// WcdmaServingCarrierRssiPerAntennaComposer Class
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
	[ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
	public class WcdmaServingCarrierRssiPerAntennaComposer : Refinement.Shared.WcdmaServingCarrierRssiPerAntennaComposer
	{
		#region ComposerTask

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
			(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>
				(
					delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport); },
					OnTvpRrcMeasurementReport
				)
			);
		}

		#endregion ComposerTask

		#region CreateDefault

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaServingCarrierRssiPerAntennaComposer();
		}

		#endregion CreateDefault

		#region OnTvp

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Only the first entry carrying a UARFCN part is used; later ones in the same
				// report are ignored.
				bool foundMeasCtrl = false;

				foreach (TvpRrcMeasurementReport.ContentsElement content in msg.Contents)
				{
					if (content.OptionalRrcUarfcn != null)
					{
						if (foundMeasCtrl == false)
						{
							foundMeasCtrl = true;
							IeRLC_TvpMeasurementReportFormat1 ie = content.OptionalRrcUarfcn;

							// Both slots start invalid, and only the first slot is ever filled
							// here, so the second antenna always stays invalid.
							List<ReceivedSignalStrength> rssiList = new List<ReceivedSignalStrength>() { ReceivedSignalStrength.InvalidValue, ReceivedSignalStrength.InvalidValue };

							// Get RSSI for first antenna, value 0x80 = -128 means no rssi for this antenna
							if (ie.UtraCarrierRssi != -128)
							{
								rssiList[ 0 ] = new ReceivedSignalStrength(ie.UtraCarrierRssi, Unit.DecibelMilliWatt);
							}

							// Emitted even when both slots are invalid, once for each report that
							// has a UARFCN entry; a report without one emits nothing.
							Create(msg.UtcTime, rssiList);
						}
					}
				}
			}
		}

		#endregion OnTvp
	}
	#endregion WcdmaServingCarrierRssiPerAntennaComposer
}
