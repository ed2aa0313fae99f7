/*
 * Measures the uplink RLC interruption across a handover, using hardware timestamps on the last
 * PDU sent before it and the first PDU sent after it. The last-PDU handler keeps its raw timestamp
 * and reports that time. The first-PDU handler reports its own time. If a kept timestamp exists,
 * it also reports the difference as the interruption and clears the stored value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
	[ComposerProducerIdentity((ProducerIdentity)65337)]
	[ComposerDependency(MessageIdentity.HiSiliconL2HoRlcTxLastPdu)]
	[ComposerDependency(MessageIdentity.HiSiliconL2HoRlcTxFirstPdu)]
	public class EpsRlcUplinkHandoverInterruptionTimeComposer : NORRIRA.Refinement.Shared.EpsRlcUplinkHandoverInterruptionTimeComposer
	{
		/// <summary>
		/// Raw timestamp of the most recent last-PDU message; a later one overwrites it, and null
		/// means no pairing is pending.
		/// </summary>
		private ulong? lastTxPduBeforeHo;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HiSiliconL2HoRlcTxLastPdu>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconL2HoRlcTxLastPdu),
						OnHiSiliconL2HoRlcTxLastPdu),
				ComposerTaskBuilder.Receive<HiSiliconL2HoRlcTxFirstPdu>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconL2HoRlcTxFirstPdu),
						OnHiSiliconL2HoRlcTxFirstPdu),
				base.SharedComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsRlcUplinkHandoverInterruptionTimeComposer();
		}

		private void OnHiSiliconL2HoRlcTxLastPdu(HiSiliconL2HoRlcTxLastPdu msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Messages without a timestamp leave the stored value unchanged.
				if (msg.HardwareTimestamp != null)
				{
					this.lastTxPduBeforeHo = msg.HardwareTimestamp;
					double timestampInMs = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
					base.CreateLastPacketTime(msg.UtcTime, timestampInMs);
				}
			}
		}

		private void OnHiSiliconL2HoRlcTxFirstPdu(HiSiliconL2HoRlcTxFirstPdu msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.HardwareTimestamp != null)
				{
					double firstPacketTime = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
					base.CreateFirstPacketTime(msg.UtcTime, firstPacketTime);

					// A first PDU with no preceding last PDU reports its time but no interruption.
					if (lastTxPduBeforeHo != null)
					{
						double firstTxPduAfterHoInMs = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
						double lastTxPduBeforeHoInMs = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(lastTxPduBeforeHo.Value);

						// Both timestamps go through the same conversion: for example 100.0 ms
						// before and 145.5 ms after gives 45.5 ms.
						base.CreateInterruptionTime(msg.UtcTime, new Duration(firstTxPduAfterHoInMs - lastTxPduBeforeHoInMs, Unit.MilliSeconds));
						// Clearing makes each last PDU pair with at most one first PDU.
						lastTxPduBeforeHo = null;
					}
				}
			}
		}
	}
}
