/*
 * Builds intersystem WCDMA neighbor lists for Ericsson data from two decoded TVP measurement
 * reports and passes each list, with the report time, to CreateFromIntersystemWcdmaNeighborList.
 * MPH reports give each neighbor its own UARFCN and keep only neighbors with a valid one. RRC
 * reports are used only while the latest radio technology is WCDMA, and they use one UARFCN per
 * format 5 block. Both paths convert Ec/No the same way. A counter shared by both paths tracks
 * consecutive MPH reports without WCDMA neighbors; a usable report on either path resets it.
 */
namespace NORRIRA.Refinement.EMP
{
	using System.Collections.Generic;
	using DataModel;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;
	using Refinement.Composer;
	using Refinement.Shared;
	using Refinement.Utility;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility.Wcdma;

	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	[ComposerDependency(MessageIdentity.EricssonTvpRRCMeasurementReport)]
	[ComposerDependency(MessageIdentity.EricssonTvpMphMeasurementReport)]
	public class IntersystemWcdmaNeighborComposer : NORRIRA.Refinement.Shared.IntersystemWcdmaNeighborComposer
	{
		/// <summary>
		/// The counter is compared for equality with this limit, so CreateAllOutOfContect is called
		/// once, on exactly the fourth consecutive miss. Later misses keep counting without calling
		/// it again until a reset.
		/// </summary>
		private const int MaxNumberOfConsecutiveMphMeasurementReportsWithoutIntersystemMeasurements = 4;
		private int numberofMphMeasurementReportsWithoutIntersystemMeasurements;

		public IntersystemWcdmaNeighborComposer()
		{
		}

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(
						msg => msg.IsMessage(MessageIdentity.EricssonTvpMphMeasurementReport), this.OnTvpMphMeasurementReportMessage),
					ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(
						msg => msg.IsMessage(MessageIdentity.EricssonTvpRRCMeasurementReport), this.OnTvpRrcMeasurementReportMessage),
					this.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new IntersystemWcdmaNeighborComposer();
		}

		/// <summary>
		/// Reports that fail to decode change neither the list nor the miss counter.
		/// </summary>
		private void OnTvpMphMeasurementReportMessage(TvpMphMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionalWcdmaNeighbors2 != null)
				{
					var intersystemWcdmaNeighborList = new List<IntersystemWcdmaNeighbor>();

					foreach (var neighbor in msg.OptionalWcdmaNeighbors2.Neighbors)
					{
						var uarfcn = new NORRIRA.Business.Uarfcn((short)neighbor.UARFCN);
						// Neighbors with an invalid UARFCN are dropped. The resulting list may be
						// empty and is still passed on.
						if (uarfcn.IsValid)
						{
							var p = new IntersystemWcdmaNeighbor(uarfcn, (short)neighbor.ScramblingCode);

							p.Rscp = new NORRIRA.Business.ReceivedSignalCodePower(neighbor.Rscp.value, Unit.ReceivedSignalCodePowerInDbm);

							// An Ec/No value in (-25, 0] is taken as dB, while a value in (0, 50]
							// is scaled as value/2 - 25. For example, 20 becomes -15 dB and 50
							// becomes 0 dB. Values outside both ranges leave EcNo unset.
							if (neighbor.EcNo.value > -25 && neighbor.EcNo.value <= 0)
							{
								p.EcNo = new NORRIRA.Business.EcNo(neighbor.EcNo.value, Unit.EcNoInDb);
							}
							else if (neighbor.EcNo.value > 0 && neighbor.EcNo.value <= 50)
							{
								p.EcNo = new NORRIRA.Business.EcNo((neighbor.EcNo.value / 2d) - 25, Unit.EcNoInDb);
							}

							intersystemWcdmaNeighborList.Add(p);
						}
					}

					// This runs whenever the WCDMA neighbor part is present, even if every
					// neighbor was dropped.
					this.CreateFromIntersystemWcdmaNeighborList(intersystemWcdmaNeighborList, msg.UtcTime);
					this.numberofMphMeasurementReportsWithoutIntersystemMeasurements = 0;
				}
				else
				{
					this.numberofMphMeasurementReportsWithoutIntersystemMeasurements++;
					if (this.numberofMphMeasurementReportsWithoutIntersystemMeasurements == MaxNumberOfConsecutiveMphMeasurementReportsWithoutIntersystemMeasurements)
					{
						this.CreateAllOutOfContect(msg.UtcTime);
					}
				}
			}
		}

		private void OnTvpRrcMeasurementReportMessage(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				// RRC reports are ignored unless the latest radio technology is known, valid and
				// WCDMA.
				if (this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Wcdma)
				{
					var neighborList = new List<IntersystemWcdmaNeighbor>();
					var createOutOfContext = false;

					foreach (var content in msg.Contents)
					{
						var tvpMeasurementReportFormat5 = content.OptionalTvpMeasurementReportFormat5;
						if (tvpMeasurementReportFormat5 != null)
						{
							// Unlike the MPH path, this UARFCN is not validated, and every
							// neighbor in the block shares it.
							var uarfcn = new NORRIRA.Business.Uarfcn((short)tvpMeasurementReportFormat5.UARFCN);
							
							foreach (var neighbor in tvpMeasurementReportFormat5.Neighbors)
							{
								var p = new IntersystemWcdmaNeighbor(uarfcn, (short)neighbor.ScramblingCode);

								p.Rscp = new NORRIRA.Business.ReceivedSignalCodePower(neighbor.Rscp.value, Unit.ReceivedSignalCodePowerInDbm);

								// Uses the same Ec/No ranges and scaling as the MPH path.
								if (neighbor.EcNo.value > -25 && neighbor.EcNo.value <= 0)
								{
									p.EcNo = new NORRIRA.Business.EcNo(neighbor.EcNo.value, Unit.EcNoInDb);
								}
								else if (neighbor.EcNo.value > 0 && neighbor.EcNo.value <= 50)
								{
									p.EcNo = new NORRIRA.Business.EcNo((neighbor.EcNo.value / 2d) - 25, Unit.EcNoInDb);
								}

								neighborList.Add(p);
							}

							// The flag is set for every format 5 block, even one with no
							// neighbors, so an empty list can still be passed on.
							createOutOfContext = true;
						}
					}

					if (createOutOfContext)
					{
						this.CreateFromIntersystemWcdmaNeighborList(neighborList, msg.UtcTime);
						// A usable RRC report also resets the miss counter that the MPH path uses.
						this.numberofMphMeasurementReportsWithoutIntersystemMeasurements = 0;
					}
				}
			}
		}
	}
}
