/*
 * Produces the per-pilot drop-timer-active flags from EV-DO Pilot Sets Ver2 messages, gated by the
 * EV-DO revision. OnEvdoRevision stores each received revision in LatestEvdoRevision, which the
 * pilot-set handler reads. So pilot sets that arrive before any revision, or under Rev B, give an
 * out-of-context value rather than flags. The flags go to CreateIfChanged in the order of the
 * message's active pilots.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
	#region Composer Metadata

	[ComposerProducerIdentity((ProducerIdentity)4082)]//Qualcomm 1xEVDO FTM Logfile Version 1.00

	#region External - Required - Message(s)

	[ComposerDependency((MessageIdentity)27019)] //EV-DO Pilot Sets Ver2

	#endregion External - Required - Message(s)

	#region External - Required - Information Element(s)

	[ComposerDependency((InformationElementIdentity)98320)]// EvdoRevision

	#endregion External - Required - Information Element(s)

	#endregion Composer Metadata
	public class EvdoActiveSetDropTimerActiveComposer : NORRIRA.Refinement.Shared.EvdoActiveSetDropTimerActiveComposer
	{
		#region Constructors

		public EvdoActiveSetDropTimerActiveComposer()
			: base()
		{
		}
		#endregion Constructors
		#region IComposer Implementation

		#region Predicates

		/// <summary>
		/// One predicate picks the pilot-set message by message identity; the other picks the
		/// revision information element by element identity.
		/// </summary>
		static readonly Predicate<IIdentifiable> ReceiveQualcomm1xEvdoPilotSetsVer2Predicate = (msg => msg.IsMessage((MessageIdentity)27019)); //Qualcomm1xEvdoPilotSetsVer2
		static readonly Predicate<IIdentifiable> ReceiveEvdoRevisionPredicate = (ie => ie.IsInformationElement((InformationElementIdentity)98320)); //EvdoRevision

		#endregion Predicates


		/// <summary>
		/// The revision receiver must stay in this Choice, since it is the only thing that sets
		/// LatestEvdoRevision.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			var stateMachine =
				ComposerTaskBuilder.Choice(
				BaseComposerTask,
				//OnEvdoRevision
				ComposerTaskBuilder.Receive<EvdoRevision>(ReceiveEvdoRevisionPredicate, OnEvdoRevision),
				//OnQualcomm1xEvdoPilotSetsVer2
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(ReceiveQualcomm1xEvdoPilotSetsVer2Predicate, OnQualcomm1xEvdoPilotSetsVer2)
				);

			return stateMachine;

		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoActiveSetDropTimerActiveComposer();
		}

		#endregion IComposer Implementation

		#region Handlers

		#region  OnQualcomm1xEvdoPilotSetsVer2

		/// <summary>
		/// A message that fails to decode produces nothing; a decoded one with an unusable revision
		/// or without active pilots produces out of context.
		/// </summary>
		private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Qualcomm1xEvdoPilotSetsVer2 is only used when the EV-DO revision is known and is not Rev B
				if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoRevision) && LatestEvdoRevision.Value != NORRIRA.Business.EvdoRevisionValue.RevisionB && null != msg.OptionalActivePilots)
				{
					// Holds one raw DropTimerActive byte per active pilot, so its length equals
					// the number of active pilots in the message.
					List<byte> dropTimers = new List<byte>();
					foreach (var activePilot in msg.OptionalActivePilots)
					{
						dropTimers.Add(activePilot.DropTimerActive);
					}
					CreateIfChanged(msg.UtcTime, dropTimers);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}


		#endregion OnQualcomm1xEvdoPilotSetsVer2


		#region OnEvdoRevision

		/// <summary>
		/// A revision that is not in context marks the value out of context but is still stored.
		/// Later pilot sets then rely on their own IsNotNullAndIsValid check of the stored
		/// revision.
		/// </summary>
		private void OnEvdoRevision(EvdoRevision ie)
		{
			if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				CreateOutOfContext(ie.UtcTime);
			}
			LatestEvdoRevision = ie;
		}

		#endregion OnEvdoRevision
		#endregion Handlers
		#region Internal State Data

		/// <summary>
		/// Stays null until the first revision arrives, which the IsNotNullAndIsValid check in the
		/// pilot-set handler covers.
		/// </summary>
		EvdoRevision LatestEvdoRevision { get; set; }

		#endregion Internal State Data

	}
}
