namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
	using System;
	using System.Collections.Generic;
	using Business;
	using Composer;
	using DataModel;
	using Decoder.Messages.Qualcomm;
	using Domain.Refinement;
	using IdentityRepository;

	/// <summary>
	/// Represents the composers that builds Eps Serving Rsrq Diversity.
	/// </summary>
	[ComposerDependency(MessageIdentity.LTE_ML1_SERVING_CELL_MEASUREMENT_RESULT)]
	[ComposerProducerIdentity(ProducerIdentity.NORRIRA_Investigation_17_x_Nexus_Mobile)]
	public class EpsServingCellRsrqDiversityComposer :
		NORRIRA.Refinement.Shared.EpsServingCellRsrqDiversityComposer
	{
		/// <summary>
		/// Holds the latest RSRQ diversity per (EARFCN, physical cell id), so several cells can be
		/// kept side by side.
		/// </summary>
		private readonly Dictionary<Tuple<Earfcn, int>, EpsRsrqDiversity> servingCellRsrqValues;

		/// <summary>
		/// Initializes a new instance of the <see cref="EpsServingCellRsrqDiversityComposer" /> class.
		/// </summary>
		public EpsServingCellRsrqDiversityComposer()
		{
			this.servingCellRsrqValues = new Dictionary<Tuple<Earfcn, int>, EpsRsrqDiversity>();
		}

		/// <summary>
		/// Called when the composer is activated.
		/// </summary>
		/// <returns>The 'seed' task for the composer.</returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.LTE_ML1_SERVING_CELL_MEASUREMENT_RESULT); }, OnQualcommLteMl1ServingCellMeasurementResultLogPacket));
		}

		/// <summary>
		/// Called on create default.
		/// </summary>
		/// <returns>The new <see cref="IComposer" />.</returns>
		protected override IComposer OnCreateDefault()
		{
			return new EpsServingCellRsrqDiversityComposer();
		}

		/// <summary>
		/// Called when [out of context].
		/// </summary>
		/// <param name="informationElement">The information element.</param>
		protected override void OnOutOfContext(InformationElement informationElement)
		{
			base.OnOutOfContext(informationElement);
         
			// Cleared after the base handling so per-cell readings from a context that has ended
			// are not reported again in the next one.
			this.servingCellRsrqValues.Clear();
		}

		#region OnQualcommLteMl1ServingCellMeasurementResultLogPacket

		private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Readings are collected only while a serving cell identity is known and in
				// context; earlier packets are dropped.
				if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity))
				{
					Earfcn reportedEarfcn = msg.GetReportedEarfcn();
					int? physicalCellId = msg.GetPhysicalCellId();
					EpsRsrqDiversity rsrqDiversity = msg.GetRsrqDiversity();
					// Both the RSRQ values and the EARFCN must be valid. A packet with no physical
					// cell id is also discarded, because it cannot be keyed.
					if (rsrqDiversity.IsValid() && reportedEarfcn.IsValid)
					{
						if (physicalCellId.HasValue)
						{
							Tuple<Earfcn, int> tuple = Tuple.Create<Earfcn, int>(reportedEarfcn, physicalCellId.Value);
							// The indexer replaces any earlier entry for the same frequency and
							// cell, so a repeated cell keeps only its newest reading.
							this.servingCellRsrqValues[tuple] = rsrqDiversity;

							// The whole dictionary is passed each time, so every cell stored since
							// the last clear is reported, not just this packet's cell.
							this.CreateFromDictionary(msg.UtcTime, this.servingCellRsrqValues);
						}
					}
				}
			}
		}

		#endregion OnQualcommLteMl1ServingCellMeasurementResultLogPacket
	}   
}
