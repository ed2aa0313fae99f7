/*
 * Turns decoded Qualcomm LTE LL1 SSS result messages into one detected-cell information value per
 * message and hands it to the shared detected-cell composer base. Activation pairs a receiver for
 * these messages with the base class's shared task. Each message's samples, aggregated or single,
 * are all fed into the same EpsSssDetectedCellInformation, so cells from every sample of a message
 * end up in one value. The value is created when it reports itself valid and is otherwise recorded
 * as out of context at the message time.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using Decoder.Messages.Qualcomm;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using Business;

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommLteLl1SssResults)]
	public class EpsSssDetectedCellComposer : NORRIRA.Refinement.Shared.EpsSssDetectedCellComposer
	{
		/// <summary>
		/// Returns a new instance of this Qualcomm subclass rather than of the shared base type.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new EpsSssDetectedCellComposer();
		}
		
		protected override IComposerTask OnActivate()
		{
			// Either branch may handle an incoming item: SSS result messages matched by identity
			// go to the handler below, everything else to the base class's shared task.
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<QualcommLteLl1SssResults>(
						msg => msg.IsMessage(MessageIdentity.QualcommLteLl1SssResults), OnQualcommLteLl1SssResults),
					SharedComposerTask);
		}
		
		private void OnQualcommLteLl1SssResults(QualcommLteLl1SssResults msg)
		{
			// A message that fails to decode is dropped without creating a value or an
			// out-of-context entry.
			if (msg.TryDecodeMessage())
			{
				var value = new NORRIRA.InformationElement.EpsSssDetectedCellInformation();
				// Aggregated samples take precedence over a single sample; if neither is present
				// the value stays as constructed and its IsValid decides the outcome.
				if ((msg.OptionalAggregated != null) )
				{
					foreach (var sample in msg.OptionalAggregated.Samples)
					{
						HandleSample(sample, value);
					}
				}
				else if ((msg.OptionalNonAggregated != null))
				{
					HandleSample(msg.OptionalNonAggregated.SingleSample, value);
				}

				if (value.IsValid)
				{
					this.Create(msg.UtcTime, value);
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Only the first non-null version block of a sample is read. Version 1 cells carry no
		/// EARFCN, so they are added with Earfcn.InvalidValue; later versions wrap the reported
		/// EARFCN, and cell ids are cast to int.
		/// </summary>
		private static void HandleSample(IeQualcommLteLlSssResultSample sample, NORRIRA.InformationElement.EpsSssDetectedCellInformation value)
		{
			if (sample.OptionalVersion1 != null)
			{
				foreach (var detectedCell in sample.OptionalVersion1.DetectedCells)
				{
					value.Add(Earfcn.InvalidValue, (int)detectedCell.CellId, detectedCell.GetSssPeakValueInDecibel());
				}
			}
			else if (sample.OptionalVersion2 != null)
			{
				foreach (var detectedCell in sample.OptionalVersion2.DetectedCells)
				{
					value.Add(new Earfcn((int)detectedCell.EARFCN), (int)detectedCell.CellId, detectedCell.GetSssPeakValueInDecibel());
				}
			}
			else if (sample.OptionalVersion21 != null)
			{
				foreach (var detectedCell in sample.OptionalVersion21.DetectedCells)
				{
					value.Add(new Earfcn((int)detectedCell.EARFCN), (int)detectedCell.CellId, detectedCell.GetSssPeakValueInDecibel());
				}
			}
			else if (sample.OptionalVersion22 != null)
			{
				foreach (var detectedCell in sample.OptionalVersion22.DetectedCells)
				{
					value.Add(new Earfcn((int)detectedCell.EARFCN), (int)detectedCell.CellId, detectedCell.GetSssPeakValueInDecibel());
				}
			}
			else if (sample.OptionalVersion41 != null)
			{
				foreach (var detectedCell in sample.OptionalVersion41.DetectedCells)
				{
					value.Add(new Earfcn((int)detectedCell.EARFCN), (int)detectedCell.CellId, detectedCell.GetSssPeakValueInDecibel());
				}
			}
		}
	}
}
