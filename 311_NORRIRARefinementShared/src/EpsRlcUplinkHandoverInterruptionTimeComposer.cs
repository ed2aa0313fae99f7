/*
 * Measures the uplink RLC gap around an LTE handover with a HandoverInterruptionTimeCalculator. A
 * handover command starts an attempt, a success or failure element ends it, and the next transport
 * block report produces the outputs. It emits the last packet before the handover, the first
 * packet after it and the interruption time, then clears the calculator for the next handover. RRC
 * state elements and deactivation drop any partial measurement.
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
	[ComposerDependency(MessageIdentity.ProtocolStackEpsStStateRESOURCECONF)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3EutraHandover)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3RRCInfForSecondaryToPrimaryCellPathSwitch)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3RadioAccessStratumInformation)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3EutraHandoverFailure)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataL3TargetOfHandoverRrc)]
	public abstract class EpsRlcUplinkHandoverInterruptionTimeComposer : NORRIRA.InformationElement.EpsRlcUplinkHandoverInterruptionTimeComposer
	{
		/// <summary>
		/// These predicates select items by identity for the Receive branches in
		/// SharedComposerTask.
		/// </summary>
		private static readonly Predicate<IIdentifiable> ResourceConfigurationMsgPredicate = ie => ie.IsMessage(MessageIdentity.ProtocolStackEpsStStateRESOURCECONF);
		private static readonly Predicate<IIdentifiable> IntraFrequencyIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3EutraHandover);
		private static readonly Predicate<IIdentifiable> InterFrequencyIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3TargetOfHandoverRrc);
		private static readonly Predicate<IIdentifiable> IntraFrequencyFailureIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3EutraHandoverFailure);
		private static readonly Predicate<IIdentifiable> InterFrequencyFailureIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3RRCInfForSecondaryToPrimaryCellPathSwitch);
		private static readonly Predicate<IIdentifiable> AccessStratumIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataL3RadioAccessStratumInformation);

		/// <summary>
		/// Holds the progress of a single handover at a time. It is reset after output, on an RRC
		/// state change and on deactivation.
		/// </summary>
		private readonly HandoverInterruptionTimeCalculator calculator = new HandoverInterruptionTimeCalculator();

		/// <summary>
		/// Derived composers include this Choice in their own task.
		/// </summary>
		protected IComposerTask SharedComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(ResourceConfigurationMsgPredicate, OnEpsRrcConnectionReconfiguration),
					ComposerTaskBuilder.Receive<EutranInterFrequencyHandover>(InterFrequencyIePredicate, OnEutranHandoverFinished),
					ComposerTaskBuilder.Receive<EutranIntraFrequencyHandover>(IntraFrequencyIePredicate, OnEutranHandoverFinished),
					ComposerTaskBuilder.Receive<EutranInterFrequencyHandoverFailure>(InterFrequencyFailureIePredicate, OnEutranHandoverFinished),
					ComposerTaskBuilder.Receive<EutranIntraFrequencyHandoverFailure>(IntraFrequencyFailureIePredicate, OnEutranHandoverFinished),
					ComposerTaskBuilder.Receive<EpsRrcState>(AccessStratumIePredicate, OnEpsRrcState));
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
		/// Transport block reports are not in SharedComposerTask, so a derived composer must call
		/// this method itself. A false result from the calculator means no measurement is ready,
		/// and the state stays untouched.
		/// </summary>
		protected void OnTransportBockReport(DecodedMessage msg)
		{
			if (!calculator.OnTransportBlockReport(msg.CombinedMessageTime))
			{
				return;
			}

			var lastTimeBeforeHandover = calculator.LastTimeBeforeHandover;

			// A null last or first time, or an invalid interruption value, omits only that output.
			if (lastTimeBeforeHandover != null)
			{
				CreateLastPacketTime(msg.UtcTime, (double)lastTimeBeforeHandover);
			}

			var firstTimeAfterHandover = calculator.FirstTimeAfterHandover;

			if (firstTimeAfterHandover != null)
			{
				CreateFirstPacketTime(msg.UtcTime, (double)firstTimeAfterHandover);
			}

			var interruptionTime = calculator.InterruptionTime;

			if (interruptionTime.IsValid)
			{
				CreateInterruptionTime(msg.UtcTime, interruptionTime);
			}

			// Resetting after emitting ensures each handover produces its outputs at most once.
			calculator.Reset();
		}

		private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
		{
			if (msg.TryDecodeMessage())
			{
				var r8 = msg.GetR8();

				// Mobility control info in the r8 part marks the reconfiguration as a handover
				// command. Other reconfigurations, or ones that fail to decode, leave the
				// calculator as it is.
				if (r8 != null && r8.OptionalmobilityControlInfo != null)
				{
					// Outputs are closed before the attempt time is recorded, so values from an
					// earlier handover are not carried over.
					CreateAllOutOfContext(msg.UtcTime);
					calculator.OnHandoverAttempt(msg.CombinedMessageTime);
				}
			}
		}

		/// <summary>
		/// All four completion elements, whether success or failure, end the handover phase in the
		/// same way.
		/// </summary>
		private void OnEutranHandoverFinished(IIdentifiable item)
		{
			calculator.OnHandoverFinished();
		}

		private void OnEpsRrcState(EpsRrcState ie)
		{
			// An RRC state element discards any in-progress attempt and closes all outputs.
			CreateAllOutOfContext(ie.UtcTime);
			calculator.Reset();
		}
	}
}
