/*
 * Turns SIB6 messages into a list of doubled threshX-Low values, with one entry for each UTRA FDD
 * carrier that has a threshold. The value is marked out of context on equipment disconnect, or
 * when the radio technology is out of context or not LTE. OnActivate sets up three receivers, one
 * for each dependency in the attributes. Each receiver pairs a static predicate with a handler.
 * Decode failures and SIB6 messages without the carrier list make no Create call at all, while a
 * list that holds no thresholds gives an out-of-context result.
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
	[ComposerDependency(MessageIdentity.EpsSystemInformationBlock6Identity)]
	public sealed class EpsCellFddThresholdXLowUtraComposer: global::NORRIRA.InformationElement.EpsCellFddThresholdXLowUtraComposer
	{
		/// <summary>
		/// The predicates are static, so every instance built by OnCreateDefault shares them, and
		/// each one checks only the identity of the incoming item.
		/// </summary>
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
			return x.IsMessage(MessageIdentity.EpsSystemInformationBlock6Identity);
		};

		protected override IComposerTask OnActivate()
		{
			IComposerTask[] children = new IComposerTask[3]
			{
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(_predicate1, OnEquipmentDisconnect),
				ComposerTaskBuilder.Receive<RadioTechnology>(_predicate2, OnRadioTechnologyChange),
				ComposerTaskBuilder.Receive<EpsSystemInformationBlock6>(_predicate3, OnEpsSystemInformationBlock6)
			};

			return ComposerTaskBuilder.Choice(children);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsCellFddThresholdXLowUtraComposer();
		}
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

        private void OnEpsSystemInformationBlock6(EpsSystemInformationBlock6 msg)
        {
            // A message that fails to decode returns here without calling either Create method.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            if ((msg.Sib6 == null) || (msg.Sib6.OptionalcarrierFreqListUTRA_FDD == null) || (msg.Sib6.OptionalcarrierFreqListUTRA_FDD._sequence_1 == null))
            {
                return;
            }

            List<byte> list = new List<byte>();
            // Carriers without threshX_Low are skipped, so the list keeps carrier order but may be
            // shorter than the carrier list. For example, a ReselectionThreshold of 5 is stored as
            // 10.
            foreach (var carrier in msg.Sib6.OptionalcarrierFreqListUTRA_FDD._sequence_1)
            {
                if (carrier.threshX_Low != null)
                {
                    list.Add((byte)(carrier.threshX_Low.ReselectionThreshold * 2));
                }
            }

            // If carriers exist but none has a threshold, the result goes out of context rather
            // than becoming an empty list.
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
            // Only a null, out-of-context or non-LTE value acts here; an LTE value makes no call
            // and leaves the result to the next SIB6.
            if ((ie.IsNotNullAndInContext() == false) || (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Lte))
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }
    }
}
