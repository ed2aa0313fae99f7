/*
 * Collects PSS peak positions from decoded Qualcomm LTE LL1 PSS result messages, scales each, and
 * passes the list to the shared peak-position composer at the message time. The known-version
 * payload is checked in the order Eq22, Lt22, Version1, and only the first non-null layout is read
 * even if several are present. A non-empty list is created, while an empty one, including a
 * missing known-version payload, is recorded as out of context. Messages that fail to decode
 * produce nothing.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	using Decoder.Messages.Qualcomm;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommLteLl1PssResults)]
	public class EpsPssPeakPositionComposer : NORRIRA.Refinement.Shared.EpsPssPeakPositionComposer
	{
		protected override IComposer OnCreateDefault()
		{
			return new EpsPssPeakPositionComposer();
		}
		
		protected override IComposerTask OnActivate()
		{
			// The shared task is listed first here; PSS result messages matched by identity go to
			// the handler below.
			return ComposerTaskBuilder.Choice(
				SharedComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteLl1PssResults>(
					msg => msg.IsMessage(MessageIdentity.QualcommLteLl1PssResults), this.OnQualcommLteLl1PssResults)
			);
		}

		private void OnQualcommLteLl1PssResults(QualcommLteLl1PssResults msg)
		{
			if (msg.TryDecodeMessage())
			{
				var retVal = new System.Collections.Generic.List<int>();

				// Without a known-version payload the list stays empty and the message is reported
				// out of context.
				if (msg.OptionalKnownVersion != null)
				{
					var optionalVersion1 = msg.OptionalKnownVersion.OptionalVersion1;
					var optionalEq22 = msg.OptionalKnownVersion.OptionalEq22;
					var optionalLt22 = msg.OptionalKnownVersion.OptionalLt22;
					if (optionalEq22 != null)
					{
						foreach (var pssRecordsElement in optionalEq22.PssRecords)
						{
							retVal.Add(ConvertToMilliSeconds(pssRecordsElement.PeakPosition));
						}
					}
					else if (optionalLt22 != null)
					{
						foreach (var pssRecordsElement in optionalLt22.PssRecords)
						{
							retVal.Add(ConvertToMilliSeconds(pssRecordsElement.PeakPosition));
						}
					}
					else if (optionalVersion1 != null)
					{
						foreach (var pssRecordsElement in optionalVersion1.PssRecords)
						{
							retVal.Add(ConvertToMilliSeconds(pssRecordsElement.PeakPosition));
						}
					}
				}

				if (retVal.Count > 0)
				{
					this.Create(msg.UtcTime, retVal);
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Multiplies the raw peak position by 5, so a position of 12 yields 60.
		/// </summary>
		private static int ConvertToMilliSeconds(int peakPosition)
		{
			return 5 * peakPosition;
		}
	}
}
