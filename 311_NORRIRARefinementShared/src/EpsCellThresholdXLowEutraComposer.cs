/*
 * Derives a list of doubled threshX-Low values from the SIB5 inter-frequency carrier list, with
 * one entry for each carrier that has the threshold. It listens for the same SIB5 message as the
 * t-Reselection composer but reads a different field of each carrier. Equipment disconnect, or a
 * radio technology that is out of context or not LTE, reports the value out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
	[ComposerProducerIdentity(ProducerIdentity.MsgProducer)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(MessageIdentity.EpsSystemInformationBlock5Identity)]
	public sealed class EpsCellThresholdXLowEutraComposer : global::NORRIRA.InformationElement.EpsCellThresholdXLowEutraComposer
	{
		private static Predicate<IIdentifiable> _predicate1 = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
		};
		private static Predicate<IIdentifiable> _predicate2 = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
		};
		private static Predicate<IIdentifiable> _predicate3 = delegate(IIdentifiable x)
		{
			return x.IsMessage(MessageIdentity.EpsSystemInformationBlock5Identity);
		};
		protected override IComposerTask OnActivate()
		{
			IComposerTask[] children = new IComposerTask[3]
			{
			ComposerTaskBuilder.Receive<EquipmentDisconnect>(_predicate1, OnEquipmentDisconnect),
			ComposerTaskBuilder.Receive<RadioTechnology>(_predicate2, OnRadioTechnologyChange),
			ComposerTaskBuilder.Receive<EpsSystemInformationBlock5>(_predicate3, OnEpsSystemInformationBlock5)
			};

			return ComposerTaskBuilder.Choice(children);
		}
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsCellThresholdXLowEutraComposer();
		}
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
		private void OnEpsSystemInformationBlock5(EpsSystemInformationBlock5 msg)
		{
			if (msg.TryDecodeMessage() == false)
			{
				return;
			}

			// Any missing level of the Sib5 path stops here without a Create call; only a present
			// list reaches the loop.
			if ((msg.Sib5 == null) || (msg.Sib5.interFreqCarrierFreqList == null) || (msg.Sib5.interFreqCarrierFreqList._sequence_1 == null))
			{
				return;
			}

			List<byte> list = new List<byte>();
			foreach (var carrier in msg.Sib5.interFreqCarrierFreqList._sequence_1)
			{
				// The stored value is twice ReselectionThreshold, so 7 becomes 14; carriers
				// without threshX_Low add nothing.
				if (carrier.threshX_Low != null)
				{
					list.Add((byte)(carrier.threshX_Low.ReselectionThreshold * 2));
				}
			}

			// If no carrier held a threshold, the result goes out of context instead of becoming
			// an empty list; otherwise CreateIfChanged gets the list with this message's time.
			if (list.Count > 0)
			{
				CreateIfChanged(msg.UtcTime, list);
			}
			else
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}
		private void OnRadioTechnologyChange(RadioTechnology ie)
		{
			// An LTE value that is in context makes no call here.
			if ((ie.IsNotNullAndInContext() == false) || (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Lte))
			{
				CreateOutOfContext(ie.UtcTime);
				return;
			}
		}
	}
}
