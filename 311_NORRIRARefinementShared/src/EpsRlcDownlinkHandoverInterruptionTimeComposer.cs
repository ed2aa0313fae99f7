/*
 * Measures the downlink RLC gap around an LTE handover using a HandoverInterruptionTimeCalculator
 * that three kinds of events drive in turn. A reconfiguration that carries a handover command
 * starts an attempt. Any of four handover success or failure elements marks the attempt finished.
 * A later transport block report lets the calculator give its results. The last-packet time,
 * first-packet time and interruption time are emitted on that report, and then the calculator is
 * cleared. An RRC state element or deactivation drops any partial measurement.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3RRCInfForSecondaryToPrimaryCellPathSwitch)]
	[ComposerDependency(MessageIdentity.ProtocolStackEpsStStateRESOURCECONF)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3RadioAccessStratumInformation)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3TargetOfHandoverRrc)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3EutraHandoverFailure)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3EutraHandover)]
	public abstract class EpsRlcDownlinkHandoverInterruptionTimeComposer : NORRIRA.InformationElement.EpsRlcDownlinkHandoverInterruptionTimeComposer
	{
		/// <summary>
		/// Each predicate filters by identity, and the type argument of the matching Receive must
		/// fit what that identity carries.
		/// </summary>
		private static readonly Predicate<IIdentifiable> ResourceConfigurationMsgPredicate = ie => ie.IsMessage(MessageIdentity.ProtocolStackEpsStStateRESOURCECONF);
		private static readonly Predicate<IIdentifiable> IntraFrequencyIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3EutraHandover);
		private static readonly Predicate<IIdentifiable> InterFrequencyIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3TargetOfHandoverRrc);
		private static readonly Predicate<IIdentifiable> IntraFrequencyFailureIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3EutraHandoverFailure);
		private static readonly Predicate<IIdentifiable> InterFrequencyFailureIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3RRCInfForSecondaryToPrimaryCellPathSwitch);
		private static readonly Predicate<IIdentifiable> AccessStratumIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3RadioAccessStratumInformation);

		/// <summary>
		/// Per-instance measurement state shared by all handlers. Every path that emits or abandons
		/// a result resets it.
		/// </summary>
		private readonly HandoverInterruptionTimeCalculator calculator = new HandoverInterruptionTimeCalculator();

		/// <summary>
		/// Derived composers merge this with their own task.
		/// </summary>
		protected IComposerTask SharedComposerTask
		{
			get
			{
				return
				  ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(ResourceConfigurationMsgPredicate, OnEpsRrcConnectionReconfiguration),
										ComposerTaskBuilder.Receive<EutranInterFrequencyHandover>(InterFrequencyIePredicate, OnEutranHandoverFinished),
										ComposerTaskBuilder.Receive<EutranIntraFrequencyHandover>(IntraFrequencyIePredicate, OnEutranHandoverFinished),
										ComposerTaskBuilder.Receive<EutranInterFrequencyHandoverFailure>(InterFrequencyFailureIePredicate, OnEutranHandoverFinished),
										ComposerTaskBuilder.Receive<EutranIntraFrequencyHandoverFailure>(IntraFrequencyFailureIePredicate, OnEutranHandoverFinished),
										ComposerTaskBuilder.Receive<EpsRrcState>(AccessStratumIePredicate, OnEpsRrcState)
				  );
			}
		}

		protected override void OnDeactivate()
		{
			ResetComposer();
		}

		protected virtual void ResetComposer()
		{
			calculator.Reset();
		}

		/// <summary>
		/// SharedComposerTask never receives transport block reports, so a derived composer must
		/// route them here. If the calculator returns false, there is nothing to emit yet and its
		/// state is kept for the next report.
		/// </summary>
		protected void OnTransportBockReport(DecodedMessage msg)
		{
			if (!calculator.OnTransportBlockReport(msg.CombinedMessageTime))
			{
				return;
			}

			var lastTimeBeforeHandover = calculator.LastTimeBeforeHandover;

			// Each output stands alone. A null time or an invalid interruption value skips only
			// that output, and the others are still created.
			if (lastTimeBeforeHandover != null)
			{
				CreateEpsRlcDownlinkHandoverLastPacketTime(msg.UtcTime, (double)lastTimeBeforeHandover);
			}

			var firstTimeAfterHandover = calculator.FirstTimeAfterHandover;

			if (firstTimeAfterHandover != null)
			{
				CreateEpsRlcDownlinkHandoverFirstPacketTime(msg.UtcTime, (double)firstTimeAfterHandover);
			}

			var interruptionTime = calculator.InterruptionTime;

			if (interruptionTime.IsValid)
			{
				CreateEpsRlcDownlinkHandoverInterruptionTime(msg.UtcTime, interruptionTime);
			}

			// Clearing here stops one handover from producing results on a second report.
			calculator.Reset();
		}

		private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
		{
			if (msg.TryDecodeMessage())
			{
				var r8 = msg.GetR8();

				// Only a reconfiguration whose r8 part carries mobility control info, which is a
				// handover command, starts a measurement. Undecodable or ordinary reconfigurations
				// are ignored.
				if (r8 != null && r8.OptionalmobilityControlInfo != null)
				{
					// Earlier outputs are closed out before the new attempt's start time is
					// recorded.
					CreateAllOutOfContext(msg.UtcTime);
					calculator.OnHandoverAttempt(msg.CombinedMessageTime);
				}
			}
		}

		/// <summary>
		/// Success and failure, intra- or inter-frequency, are handled alike because the calculator
		/// only needs to know the handover phase has ended.
		/// </summary>
		private void OnEutranHandoverFinished(IIdentifiable item)
		{
			calculator.OnHandoverFinished();
		}

		private void OnEpsRrcState(EpsRrcState ie)
		{
			// A change of RRC state abandons any attempt in progress and closes all outputs.
			CreateAllOutOfContext(ie.UtcTime);
			calculator.Reset();
		}
	}
}
