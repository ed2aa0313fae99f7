/*
 * Turns the per-pilot DRC lock flags of a Qualcomm EV-DO DRC/ARQ buffer message into a list of
 * DrcLockState values, one per status element and in the same order, and passes it to Create. Only
 * the first content entry of the message is read. If decoding fails, or the contents or the status
 * array are empty, the value is marked out of context instead.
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

	[ComposerDependency((MessageIdentity)27020)] //1xEVDO DRC packet information  //Qualcomm1xEvdoDataRateControlChannelArqBuffer

	#endregion External - Required - Message(s)

	#region External - Required - Information Element(s)

	[ComposerDependency((InformationElementIdentity)32873)]// fieldSourceInformationList

	#endregion External - Required - Information Element(s)

	#endregion Composer Metadata
	public class EvdoActiveSetDrcLockComposer : NORRIRA.Refinement.Shared.EvdoActiveSetDrcLockComposer
	{
		#region Predicates

		static readonly Predicate<IIdentifiable> ReceiveQualcomm1xEvdoDataRateControlChannelArqBufferPredicate = (msg => msg.IsMessage((MessageIdentity)27020));

		#endregion Predicates

		#region IComposer Implementation

		/// <summary>
		/// BaseComposerTask is combined in one Choice with the DRC receive task, so the base-class
		/// handling is kept.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			var stateMachine =
				ComposerTaskBuilder.Choice(
				BaseComposerTask,
				//OnQualcomm1xEvdoDataRateControlChannelArqBuffer
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoDataRateControlChannelArqBuffer>(ReceiveQualcomm1xEvdoDataRateControlChannelArqBufferPredicate, OnQualcomm1xEvdoDataRateControlChannelArqBuffer)
			   );
			return stateMachine;
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoActiveSetDrcLockComposer();
		}

		#endregion IComposer Implementation

		#region Handlers

		#region OnQualcomm1xEvdoDataRateControlChannelArqBuffer

		private void OnQualcomm1xEvdoDataRateControlChannelArqBuffer(Qualcomm1xEvdoDataRateControlChannelArqBuffer msg)
		{
			// Only Contents[0] is used; any further content entries are ignored.
			if (msg.TryDecodeMessage() && msg.Contents.Count > 0 && msg.Contents[0].DrcLocks.ActiveSetDrcLockStatusArray.Count > 0)
			{
				var states = new List<DrcLockState>();
				foreach (var element in msg.Contents[0].DrcLocks.ActiveSetDrcLockStatusArray)
				{
					// A zero valid flag gives Invalid whatever DrcLock holds. For example, (valid
					// 1, lock 1), (1, 0) and (0, 1) become Locked, NotLocked, Invalid.
					if (element.valid != 0)
					{
						if (element.DrcLock != 0)
						{
							states.Add(DrcLockState.Locked);
						}
						else
						{
							states.Add(DrcLockState.NotLocked);
						}
					}
					else
					{
						states.Add(DrcLockState.Invalid);
					}
				}

				if (states.Count > 0)
				{
					Create(msg.UtcTime, states);
				}
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}

		#endregion OnQualcomm1xEvdoDataRateControlChannelArqBuffer

		#endregion Handlers
	}
}
