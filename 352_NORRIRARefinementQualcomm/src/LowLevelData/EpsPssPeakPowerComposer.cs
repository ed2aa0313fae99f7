/*
 * Turns PSS peak values from decoded Qualcomm LTE LL1 PSS result messages into decibel figures for
 * the shared peak-power composer. Layouts are read in the order Eq22, Lt22, Version1, and only the
 * first present one contributes records. Each record adds one entry, which is null when its raw
 * value is zero. A non-empty list is created at the message time, an empty one is reported out of
 * context, and undecodable messages are ignored.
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
	public class EpsPssPeakPowerComposer : NORRIRA.Refinement.Shared.EpsPssPeakPowerComposer
	{
		protected override IComposer OnCreateDefault()
		{
			return new EpsPssPeakPowerComposer();
		}
		protected override IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					SharedComposerTask,
					ComposerTaskBuilder.Receive<QualcommLteLl1PssResults>(
						msg => msg.IsMessage(MessageIdentity.QualcommLteLl1PssResults),
						OnQualcommLteLl1PssResults));
		}

		private void OnQualcommLteLl1PssResults(QualcommLteLl1PssResults msg)
		{
			if (msg.TryDecodeMessage())
			{
				var retVal = new System.Collections.Generic.List<double?>();
				// A missing known-version payload leaves the list empty, which leads to the
				// out-of-context path.
				if (msg.OptionalKnownVersion != null)
				{
					var tagVersion1 = msg.OptionalKnownVersion.OptionalVersion1;
					var tagEq22 = msg.OptionalKnownVersion.OptionalEq22;
					var tagLt22 = msg.OptionalKnownVersion.OptionalLt22;
					if (tagEq22 != null)
					{
						foreach (var record in tagEq22.PssRecords)
						{
							retVal.Add(CalclulatePssPeakValue(record.PssPeakValue));
						}
					}
					else if (tagLt22 != null)
					{
						foreach (var record in tagLt22.PssRecords)
						{
							retVal.Add(CalclulatePssPeakValue(record.PssPeakValue));
						}
					}
					else if (tagVersion1 != null)
					{
						foreach (var record in tagVersion1.PssRecords)
						{
							retVal.Add(CalclulatePssPeakValue(record.PssPeakValue));
						}
					}
				}

				// Null entries still count here, so a message whose raw values are all zero is
				// created as a list of nulls rather than marked out of context.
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
		/// Zero is mapped to null because the logarithm of zero has no finite value. Otherwise the
		/// raw value is taken relative to 128 in decibels: 128 gives 0, 1280 gives 10, and 64 gives
		/// about -3.01.
		/// </summary>
		private static double? CalclulatePssPeakValue(ushort rawPssPeakValue)
		{
			if (rawPssPeakValue == 0)
			{
				return null;
			}

			return (10 * System.Math.Log10(rawPssPeakValue / 128.0));
		}
	}
}
