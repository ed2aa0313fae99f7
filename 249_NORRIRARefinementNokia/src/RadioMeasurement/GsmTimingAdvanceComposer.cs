/*
 * Extends the shared GSM timing advance composer with four Nokia message types. Timing-advance and
 * TA-value messages each give a single byte, which HandleTimingAdvance turns into either a value
 * record or an out-of-context record. The two FTD report types give a data-fail list instead,
 * which HandleNokiaDataFailList checks and which can only produce an out-of-context record. A
 * message that fails TryDecodeMessage is dropped without any record.
 */
namespace NORRIRA.Refinement.Nokia.RadioMeasurement
{
	using System.Collections.ObjectModel;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared.RadioMeasurement;

	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_32_HDT)]
	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_65_OneBox)]
	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_Ironman_ITEM1)]
	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_Mephisto_CING)]
	[ComposerDependencyAttribute(MessageIdentity.NOKIA_FTD_GPRS_REPORT)]
	[ComposerDependency(MessageIdentity.NOKIA_FTD_GSM_REPORT)]
	[ComposerDependency(MessageIdentity.NOKIA_GSM_TA_VALUE)]
	[ComposerDependency(MessageIdentity.NOKIA_TIMING_ADVANCE_INFORMATION)]
	public class GsmTimingAdvanceComposer : NORRIRA.Refinement.Shared.RadioMeasurement.GsmTimingAdvanceComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Choice keeps the inherited BaseComposerTask next to the four Nokia receivers, so
			// base handling goes on. Each receiver checks the message identity before it
			// dispatches.
			return ComposerTaskBuilder.Choice
			(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<NokiaFtdGprsReport>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_FTD_GPRS_REPORT),
					OnNokiaFtdGprsReportMessage
				),
				ComposerTaskBuilder.Receive<NokiaFtdGsmReport>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_FTD_GSM_REPORT),
					OnNokiaFtdGsmReportMessage
				),
				ComposerTaskBuilder.Receive<NokiaGsmTaValue>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_GSM_TA_VALUE),
					OnNokiaGsmTaValueMessage
				),
				ComposerTaskBuilder.Receive<NokiaTimingAdvanceInformation>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_TIMING_ADVANCE_INFORMATION),
					OnNokiaTimingAdvanceInformationMessage
				)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmTimingAdvanceComposer();
		}

		void OnNokiaTimingAdvanceInformationMessage(NokiaTimingAdvanceInformation msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			HandleTimingAdvance(msg.UtcTime, msg.TA_Value);
		}

		void OnNokiaGsmTaValueMessage(NokiaGsmTaValue msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			HandleTimingAdvance(msg.UtcTime, msg.Timing_advance);
		}

		void HandleTimingAdvance(UtcTime utcTime, byte timingAdvance)
		{
			// 255 is never stored as a timing advance; it yields an out-of-context record instead.
			// Every other byte, 0 to 254, is passed to Create.
			if (timingAdvance == 255)
				CreateOutOfContext(utcTime);
			else
				Create(utcTime, timingAdvance);
		}

		void OnNokiaFtdGprsReportMessage(NokiaFtdGprsReport msg)
		{
			// A GPRS report without the optional data-fail list has nothing for this composer and
			// is ignored.
			if (!msg.TryDecodeMessage() || msg.OptionalNokiaFtdDataFailList == null)
				return;

			HandleNokiaDataFailList(msg.UtcTime, msg.OptionalNokiaFtdDataFailList);
		}

		void OnNokiaFtdGsmReportMessage(NokiaFtdGsmReport msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			ReadOnlyCollection<IeNokiaFtdDataFail> dataFailList;

			// Blocks are checked in the order 6630, 6280, normal, and the first present one wins.
			// If that block has a null list, the later blocks are not tried and the message is
			// dropped.
			if (msg.Optionaldata6630 != null)
			{
				dataFailList = msg.Optionaldata6630.OptionalNokiaFtdDataFailList;
			}
			else if (msg.Optionaldata6280 != null)
			{
				dataFailList = msg.Optionaldata6280.OptionalNokiaFtdDataFailList;
			}
			else if (msg.OptionaldataNormal != null)
			{
				dataFailList = msg.OptionaldataNormal.OptionalNokiaFtdDataFailList;
			}
			else
			{
				dataFailList = null;
			}

			if (dataFailList == null)
				return;

			HandleNokiaDataFailList(msg.UtcTime, dataFailList);
		}

		void HandleNokiaDataFailList(UtcTime utcTime, ReadOnlyCollection<IeNokiaFtdDataFail> dataFailList)
		{
			// Only a result of exactly 0 from ShouldInvalidate leads to an out-of-context record.
			// Any other result creates nothing here.
			if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.RadioMeasurement_TimingAdvance, dataFailList) == 0)
				CreateOutOfContext(utcTime);

		}
	}
}
