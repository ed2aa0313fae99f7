/*
 * Qualcomm-specific coding scheme composer. The downlink coding scheme is derived from a
 * per-scheme usage information element, and the two TBF release messages mark the uplink or
 * downlink coding scheme out of context. The usage list is searched from its end for the last
 * entry above 0 %, and that entry's position is mapped to a CodingScheme. Positions outside 0 to
 * 12, including "not found", produce nothing.
 */
using NORRIRA.DataModel;
#pragma warning disable 1591

namespace NORRIRA.Refinement.Qualcomm.GprsMeasurement
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;
	using QualcommMessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;

	[ComposerProducerIdentity(ProducerIdentity.QualcommReadStreamingDevice)]
	[ComposerDependency(MessageIdentity.QualcommDorbeTraTbfRelease)]
	[ComposerDependency(MessageIdentity.QualcommMacDlTbfRelease)]
	[ComposerDependency(InformationElementIdentity.CodingSchemeDownlinkUsageTotalAllTimeslots)]
	public class CodingSchemeComposer : global::NORRIRA.Refinement.Shared.CodingSchemeComposer
	{
		private static readonly Predicate<IIdentifiable> IsQualcommDorbeTraTbfRelease = msg => msg.IsMessage(MessageIdentity.QualcommDorbeTraTbfRelease);
		private static readonly Predicate<IIdentifiable> IsQualcommMacDlTbfRelease = msg => msg.IsMessage(MessageIdentity.QualcommMacDlTbfRelease);
		/// <summary>
		/// Unlike the message predicates above, this one matches an information element identity.
		/// </summary>
		private static readonly Predicate<IIdentifiable> IsCodingSchemeDownlinkUsageTotalAllTimeslots = ie => ie.IsInformationElement(InformationElementIdentity.CodingSchemeDownlinkUsageTotalAllTimeslots);
		/// <summary>
		/// An entry counts as used only if it converts to a percent value greater than zero; a null
		/// conversion counts as unused.
		/// </summary>
		private static readonly Predicate<PercentageValue> ContainsGreaterThanZeroElementIndex = v =>
		{
			double? percent = v.ToDouble(Unit.Percent);
			return percent.HasValue && percent.Value > 0;
		};

		protected override IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
						this.BaseComposerTask,

						ComposerTaskBuilder.Receive<CodingSchemeDownlinkUsageTotalAllTimeslots>(
						IsCodingSchemeDownlinkUsageTotalAllTimeslots,
						this.OnCodingSchemeDownlinkUsageTotalAllTimeslots),

						ComposerTaskBuilder.Receive<QualcommDorbeTraTbfRelease>(
						IsQualcommDorbeTraTbfRelease,
						this.OnQualcommDorbeTraTbfReleaseMessage),

						ComposerTaskBuilder.Receive<QualcommMacDlTbfRelease>(
						IsQualcommMacDlTbfRelease,
						this.OnQualcommMacDlTbfReleaseMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new CodingSchemeComposer();
		}

		private void OnCodingSchemeDownlinkUsageTotalAllTimeslots(CodingSchemeDownlinkUsageTotalAllTimeslots ie)
		{
			// Usage elements that are not in context are ignored.
			if (ie.InContext)
			{
				var downlinkUsageTotal = new List<PercentageValue>(ie.Value);
				// FindLastIndex returns -1 when no entry is above zero. For example, usage [10 %,
				// 0 %, 5 %, 0 %] gives index 2, the highest-indexed scheme with any use.
				var highestIndexWithUsageGreaterThanZero = downlinkUsageTotal.FindLastIndex(ContainsGreaterThanZeroElementIndex);
				var codingScheme = ConvertIndexToCodingScheme(highestIndexWithUsageGreaterThanZero);
				// A null scheme, which comes from index -1 or from an index above 12, creates
				// nothing.
				if (codingScheme != null)
				{
					this.CreateCodingSchemeDownlinkIfChanged(ie.UtcTime, codingScheme);
				}
			}
		}

		private void OnQualcommDorbeTraTbfReleaseMessage(QualcommDorbeTraTbfRelease msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Each release message, once decoded, marks only its own direction: this one marks
				// uplink, and the MacDl release marks downlink.
				this.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
			}
		}

		private void OnQualcommMacDlTbfReleaseMessage(QualcommMacDlTbfRelease msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.CreateCodingSchemeDownlinkOutOfContext(msg.UtcTime);
			}
		}

		/// <summary>
		/// See RnD component: 704204 3GPP TS 45.002 Multiplexing and multiple access on the radio path / Radio interface
		/// Note that indexes 4 to 12 are for coding scheme in 8P
		/// </summary>
		/// <param name="codingSchemeIndex">Index with range 0 to 12</param>
		private static CodingScheme ConvertIndexToCodingScheme(int codingSchemeIndex)
		{
			// Indexes 0 to 3 map to schemes 1 to 4 with the flag false; for example, index 2 gives
			// CodingScheme(3, false).
			if (codingSchemeIndex >= 0 && codingSchemeIndex < 4)
			{
				return new CodingScheme(codingSchemeIndex + 1, false);
			}
			else if (codingSchemeIndex > 3 && codingSchemeIndex <= 12)
			{
				// Indexes 4 to 12 map to schemes 1 to 9 with the flag true; for example, index 6
				// gives CodingScheme(3, true).
				return new CodingScheme(codingSchemeIndex - 3, true);
			}
			else
			{
				return null;
			}
		}
	}
}
