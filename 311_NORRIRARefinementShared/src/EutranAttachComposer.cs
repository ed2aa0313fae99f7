/*
 * Turns attach procedure messages into attach outcome records that carry the attach type, a cause
 * and the elapsed time. Handler loops forever, and on each pass it offers a choice over received
 * items. While an attach request is pending, startTime is set and that choice also arms a timeout
 * measured from the request's time. An accept or reject emits a result and clears the pending
 * attempt. A repeated request or an expired timer emits a failure that carries the full timer
 * length. An equipment disconnect drops the pending attempt without emitting anything.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(true)]
	[ComposerDependency(MsgCollection.AttachRequest)]
	[ComposerDependency(MsgCollection.AttachComplete)]
	[ComposerDependency(InformationElementCollection.EquipmentDisconnect)]
	[ComposerDependency(MsgCollection.AttachReject)]
	[ComposerProducerIdentity((ProducerIdentity)65521)]
	public sealed class EutranAttachComposer : NORRIRA.InformationElement.EutranAttachComposer
	{
		/// <summary>
		/// In milliseconds; serves both as the timeout window and as the duration reported for
		/// attempts that never finish.
		/// </summary>
		private const Int32 Timer3410 = 15000;
		
		/// <summary>
		/// Non-null means an attach request is pending; Handler checks it on every pass to decide
		/// whether to arm the timeout.
		/// </summary>
		private MessageTimeCombo startTime = null;
		/// <summary>
		/// Type from the latest decoded request, copied into every outcome; Illegal when no request
		/// is known.
		/// </summary>
		private AttachType pendingAttachType = AttachType.Illegal;
		
		protected override IComposerTask OnActivate()
		{
			return new IterativeComposerTask(Handler);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EutranAttachComposer();
		}
		
		/// <summary>
		/// The timeout is rebuilt from startTime on each pass, so items that leave startTime
		/// unchanged do not move the deadline: a request at 10:00:00.000 always expires at
		/// 10:00:15.000.
		/// </summary>
		private IEnumerator<IComposerTask> Handler()
		{
			while (true)
			{
				if (startTime != null)
				{
					yield return ComposerTaskBuilder.Choice
						(
							ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementCollection.EquipmentDisconnect), OnEquipmentDisconnect),
							ComposerTaskBuilder.Receive<AttachRequest>(msg => msg.IsMessage(MsgCollection.AttachRequest), OnAttachRequest),
							ComposerTaskBuilder.Receive<AttachComplete>(msg => msg.IsMessage(MsgCollection.AttachComplete), OnAttachComplete),
							ComposerTaskBuilder.Receive<AttachReject>(msg => msg.IsMessage(MsgCollection.AttachReject), OnAttachReject),
							ComposerTaskBuilder.Timeout(startTime.UtcTime, TimeSpan.FromMilliseconds(Timer3410), OnTimeout)
						);
				}
				else
				{
					yield return ComposerTaskBuilder.Choice
						(
							ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementCollection.EquipmentDisconnect), OnEquipmentDisconnect),
							ComposerTaskBuilder.Receive<AttachRequest>(msg => msg.IsMessage(MsgCollection.AttachRequest), OnAttachRequest),
							ComposerTaskBuilder.Receive<AttachComplete>(msg => msg.IsMessage(MsgCollection.AttachComplete), OnAttachComplete),
							ComposerTaskBuilder.Receive<AttachReject>(msg => msg.IsMessage(MsgCollection.AttachReject), OnAttachReject)
						);
				}
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			startTime = null;
		}
		
		private void OnAttachRequest(AttachRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A new request while one is pending closes the earlier attempt as a failure,
				// stamped with the new request's time.
				if (startTime != null)
				{
					EutranAttachInfo eutranAttachInfo = new EutranAttachInfo();
					eutranAttachInfo.AttachTime = new Duration(Timer3410, Unit.Millisecond);
					eutranAttachInfo.AttachCause = EmmCauseValue.UnspecifiedError;
					eutranAttachInfo.AttachType = pendingAttachType;
					base.CreateFailure(eutranAttachInfo, msg.UtcTime);
					
					startTime = null;
				}
				
				pendingAttachType = (AttachType)msg.EpsAttachType.EpsAttachTypeValue; // Mended: the NAS value and AttachType share their numbers.
				startTime = msg.CombinedMessageTime;
			}
		}
		
		private void OnAttachComplete(AttachComplete msg)
		{
			if (msg.TryDecodeMessage())
			{
				EutranAttachInfo eutranAttachInfo = new EutranAttachInfo();
				
				if (startTime != null)
				{
					// Elapsed time from request to completion, e.g. a request at 2.0 s and a
					// completion at 2.8 s give 800 ms.
					eutranAttachInfo.AttachTime = new Duration(msg.CombinedMessageTime.Delta(startTime));
				}
				else
				{
					// Without a pending request the type is unknown and AttachTime stays unset.
					pendingAttachType = AttachType.Illegal;
				}

				eutranAttachInfo.AttachType = pendingAttachType;
				base.CreateComplete(eutranAttachInfo, msg.UtcTime);
			}

			// Cleared even when decoding fails, so an undecodable completion still ends the
			// pending attempt.
			startTime = null;
		}

		private void OnAttachReject(AttachReject msg)
		{
			if (msg.TryDecodeMessage())
			{
				EutranAttachInfo eutranAttachInfo = new EutranAttachInfo();
				
				if (startTime != null)
				{
					eutranAttachInfo.AttachTime = new Duration(msg.CombinedMessageTime.Delta(startTime));
				}
				else
				{
					pendingAttachType = AttachType.Illegal;
				}
			
				// The NAS EMM cause number is cast straight into EmmCauseValue.
				eutranAttachInfo.AttachCause = (EmmCauseValue)msg.EmmCause.CauseValue;
				eutranAttachInfo.AttachType = pendingAttachType;
				base.CreateFailure(eutranAttachInfo, msg.UtcTime);
			}
			
			startTime = null;
		}

		private void OnTimeout(Timeout item)
		{
			// Only a timeout whose cause is not a data message ends the attempt; otherwise state
			// is kept and the next pass re-arms the same deadline.
			if (!DataRefinementHelperFunctions.IsDataMessage(item.Cause))
			{
				EutranAttachInfo eutranAttachInfo = new EutranAttachInfo();
				eutranAttachInfo.AttachTime = new Duration(Timer3410, Unit.Millisecond);
				eutranAttachInfo.AttachCause = EmmCauseValue.UnspecifiedError;
				eutranAttachInfo.AttachType = pendingAttachType;
				
				base.CreateFailure(eutranAttachInfo, item.UtcTime);
				
				startTime = null;
				// Unlike the other paths, the timeout also resets the type, so a later completion
				// without a request reports Illegal.
				pendingAttachType = AttachType.Illegal;
			}
		}
	}
}
