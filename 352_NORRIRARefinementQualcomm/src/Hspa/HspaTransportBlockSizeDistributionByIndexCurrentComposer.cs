/*
 * Turns decoded Qualcomm HSDPA decode status packets into transport block size distributions by
 * index. OnActivate sends each of four packet kinds to its own handler. A handler goes on only
 * when the base class's latest HSPA session type is in context and the packet decodes. It then
 * passes its contents, or each optional section of the version 3 packet, to the
 * ProcessDecodeStatusContents overload that matches the section's type. Each overload fills a
 * fresh dictionary through the shared helper and emits it with Create, or emits CreateOutOfContext
 * when nothing was counted.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class HspaTransportBlockSizeDistributionByIndexCurrentComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeDistributionByIndexCurrentComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Each receiver checks the message identity as well as the type, and BaseComposerTask
			// is offered in the same choice alongside these handlers.
			return ComposerTaskBuilder.Choice
			(
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>
				(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket),
					OnQualcommHsdpaHsDecodeStatusLogPacket
				),
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>
				(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2),
					OnQualcommHsdpaHsDecodeStatusLogPacket2
				),
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>
				(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2),
					OnQualcommHsdpaHsDecodeStatusLogPacketVersion2
				),
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>
				(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
					OnQualcommHsdpaHsDecodeStatusPacketVersion3
				),
				BaseComposerTask
			);
		}

		protected override IComposer OnCreateDefault()
		{
			// Returns this Qualcomm subclass, not the shared base type, so a default instance
			// keeps the Qualcomm receivers.
			return new HspaTransportBlockSizeDistributionByIndexCurrentComposer();
		}


		private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
		{
			// Both guards matter: nothing is produced outside an HSPA session, and an undecodable
			// packet emits nothing at all, not even an out-of-context value.
			if (HspaActive() && msg.TryDecodeMessage())
			{
				ProcessDecodeStatusContents(msg.UtcTime, msg.Contents);
			}
		}

		private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
		{
			if (!HspaActive())
			{
				return;
			}
            
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
			ProcessDecodeStatusContents(msg.UtcTime, msg.Contents);
		}

		private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
		{
			if (HspaActive() && msg.TryDecodeMessage())
			{
				ProcessDecodeStatusContents(msg.UtcTime, msg.Contents);
			}
		}

		private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
		{
			if (!HspaActive() || !msg.TryDecodeMessage())
			{
				return;
			}
			// Each optional section goes to the overload for its type. A null section emits
			// nothing, while each present section emits its own result, so one packet can yield
			// several outputs with the same time.
			ProcessDecodeStatusContents(msg.UtcTime, msg.OptionalVersion4);
			ProcessDecodeStatusContents(msg.UtcTime, msg.OptionalVersion5);
			ProcessDecodeStatusContents(msg.UtcTime, msg.OptionalVersion6);
			ProcessDecodeStatusContents(msg.UtcTime, msg.OptionalVersion8);
			ProcessDecodeStatusContents(msg.UtcTime, msg.OptionalVersion9);
			ProcessDecodeStatusContents(msg.UtcTime, msg.OptionalVersion10);
		}
		
		private void ProcessDecodeStatusContents(UtcTime utcTime, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
		{
			// Null contents emit nothing, while non-null contents always emit, either a
			// distribution or an out-of-context value.
			if (contents != null)
			{
				var value = new Dictionary<int, int>();

				foreach (var sample in contents.Samples)
				{
					// A sample without INFO has no block size and is skipped.
					if (sample.OptionalINFO == null)
					{
						continue;
					}
					// Keeps only the low 14 bits of the raw field before the lookup; for example a
					// raw 16389 becomes 5.
					int transportBlockSize = sample.OptionalINFO.HS_TransportBlockSize & 16383;
					int index = GetTransportBlockSizeIndexFromActualBlockSize(transportBlockSize);
					// -1 means the size has no index, so the sample is left out instead of being
					// counted under an invalid key.
					if (index == -1)
					{
						continue;
					}
					// This layout has no carrier or stream split, so every block counts as carrier
					// 1, stream 1.
					HspaTransportBlockSizeDistributionHelper.AddTransportBlock(value, 1, 1, index);
				}
				CreateInformationElementIfAnyValues(utcTime, value);
			}
		}

		private void ProcessDecodeStatusContents(UtcTime utcTime, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
		{
			if (contents == null)
			{
				return;
			}
			var value = new Dictionary<int, int>();
			foreach (var sample in contents.Samples)
			{
				var details = sample.OptionalDetails;
				if (details == null)
				{
					continue;
				}
				// Primary stream: counted only when SCCH was attempted and the TB1 status is not
				// ScchDecodedNotPdcchTarget, using FI_TBS_prim as the size.
				if (sample.ScchAttempted == TrueBit.True && sample.DschStatusTb1 != HsDschStatus.ScchDecodedNotPdcchTarget)
				{
					var transportBlockSize = details.FI_TBS_prim;
					UpdateTransportBlockStatistics(1, 1, transportBlockSize, value);
				}
				// The secondary stream is considered only with SCCH raw case 6 data, MIMO
				// configured in the base class, and an SCCH attempt; otherwise only the primary
				// count for this sample stands.
				if (details.OptionalSCCHRAW_CASE6 == null || !IsMimoConfigured || sample.ScchAttempted != TrueBit.True)
				{
					continue;
				}
				var dschStatusTb2 = sample.OptionalDschStatusTb2;
				if (!dschStatusTb2.HasValue)
				{
					continue;
				}
				var optionalDschStatusTb2 = sample.OptionalDschStatusTb2;
				// A second block counts as stream 2 only when the TB2 status is not
				// ScchDecodedNotPdcchTarget, case 6 reports NoOfTBs of 1, and FI_TBS_sec is
				// present.
				if (optionalDschStatusTb2.Value != HsDschStatus.ScchDecodedNotPdcchTarget && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
				{
					var optionalFiTbsSec = details.OptionalFI_TBS_sec;
					if (!optionalFiTbsSec.HasValue)
					{
						continue;
					}
					var transportBlockSize = details.OptionalFI_TBS_sec.Value;
					UpdateTransportBlockStatistics(1, 2, transportBlockSize, value);
				}
			}
			CreateInformationElementIfAnyValues(utcTime, value);
		}

		private void ProcessDecodeStatusContents(UtcTime utcTime, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
		{
			if (contents == null)
			{
				return;
			}
			var value = new Dictionary<int, int>();
			foreach (var sample in contents.Samples)
			{
				// Samples without SCCH data, or with a size of zero, are skipped; every other
				// sample counts as carrier 1, stream 1.
				if (sample.OptionalScchData == null || sample.OptionalScchData.TransportBlockSize == 0)
				{
					continue;
				}
				var index = GetTransportBlockSizeIndexFromActualBlockSize(sample.OptionalScchData.TransportBlockSize);
				HspaTransportBlockSizeDistributionHelper.AddTransportBlock(value, 1, 1, index);
			}
			CreateInformationElementIfAnyValues(utcTime, value);
		}

		private void ProcessDecodeStatusContents(UtcTime utcTime, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
		{
			if (contents == null)
			{
				return;
			}
			
			var value = new Dictionary<int, int>();
			
			foreach (var sample in contents.Samples)
			{
				// A single carrier sample takes precedence, and the dual carrier block is read
				// only when it is absent. The dual carrier's primary counts as carrier 1 and its
				// secondary as carrier 2. A sample with neither adds nothing.
				if (sample.OptionalSingleCarrierSample != null)
				{
					var details = sample.OptionalSingleCarrierSample;
					ProcessSampleDetails(details, 1, value);
				}
				else if (sample.OptionalDualCarrier != null)
				{
					var primaryCarrierSample = sample.OptionalDualCarrier.OptionalPrimaryCarrierSample;
					
					if (primaryCarrierSample != null)
					{
						ProcessSampleDetails(primaryCarrierSample, 1, value);
					}
					var secondaryCarrierSample = sample.OptionalDualCarrier.OptionalSecondaryCarrierSample;
					
					if (secondaryCarrierSample != null)
					{
						ProcessSampleDetails(secondaryCarrierSample, 2, value);
					}
				}
			}
			
			CreateInformationElementIfAnyValues(utcTime, value);
		}

		/// <summary>
		/// Applies the version 4 primary and secondary stream rules to one carrier's details,
		/// tagging the counts with carrierIndex. It writes into the caller's dictionary, so both
		/// carriers of a sample land in one result.
		/// </summary>
		private void ProcessSampleDetails(IeHsDecodeStatusSampleElementDetails item, int carrierIndex, IDictionary<int, int> value)
		{
			var detailsV3 = item.OptionalDetails;
			if (detailsV3 == null)
			{
				return;
			}
			
			if (item.ScchAttempted == TrueBit.True)
			{
				if (item.DschStatusTb1 != HsDschStatus.ScchDecodedNotPdcchTarget)
				{
					var primaryTransportBlockSize = detailsV3.FI_TBS_prim;
					UpdateTransportBlockStatistics(carrierIndex, 1, primaryTransportBlockSize, value);
				}
			}
			
			// Each return from here on skips only the secondary stream, so a primary count already
			// added stays.
			if (detailsV3.OptionalSCCHRAW_CASE6 == null || !IsMimoConfigured || item.ScchAttempted != TrueBit.True)
			{
				return;
			}
			
			var dschStatusTb2 = item.OptionalDschStatusTb2;
			
			if (!dschStatusTb2.HasValue)
			{
				return;
			}
			
			var optionalDschStatusTb2 = item.OptionalDschStatusTb2;
			
			if (optionalDschStatusTb2.Value == HsDschStatus.ScchDecodedNotPdcchTarget || detailsV3.OptionalSCCHRAW_CASE6.NoOfTBs != 1)
			{
				return;
			}
			
			var optionalFiTbsSec = detailsV3.OptionalFI_TBS_sec;
			
			if (!optionalFiTbsSec.HasValue)
			{
				return;
			}
			var transportBlockSize = detailsV3.OptionalFI_TBS_sec.Value;
			UpdateTransportBlockStatistics(carrierIndex, 2, transportBlockSize, value);
		}

		/// <summary>
		/// An empty dictionary is reported as out of context at this time, not as an empty
		/// distribution.
		/// </summary>
		private void CreateInformationElementIfAnyValues(UtcTime utcTime, IDictionary<int, int> value)
		{
			if (value.Count == 0)
			{
				CreateOutOfContext(utcTime);
				return;
			}
			Create(utcTime, value);
		}

		/// <summary>
		/// Shared by the version 4 and generic paths: it turns a raw size into its index and drops
		/// sizes whose lookup returns -1.
		/// </summary>
		private void UpdateTransportBlockStatistics(int carrierIndex, int streamIndex, int transportBlockSize, IDictionary<int, int> value)
		{
			int index = GetTransportBlockSizeIndexFromActualBlockSize(transportBlockSize);
			if (index == -1)
			{
				return;
			}
			HspaTransportBlockSizeDistributionHelper.AddTransportBlock(value, carrierIndex, streamIndex, index);
		}

		/// <summary>
		/// The gate for every handler: true only when the base class's latest HSPA session type is
		/// set and in context.
		/// </summary>
		private bool HspaActive()
		{
			return LatestHspaSessionType.IsNotNullAndInContext();
		}

	}
}
