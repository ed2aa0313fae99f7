/*
 * Turns each decoded LTE system information block 5 into a list of per-carrier offsets in dB. The
 * list holds one entry for each inter-frequency carrier whose offset is present and known. The
 * value is marked out of context on equipment disconnect, or when the radio technology is not an
 * in-context LTE value. A static table, built once, converts offset enum values to signed dB, and
 * every instance reads the same table. OnActivate routes the three inputs to their handlers, and
 * OnCreateDefault supplies new instances.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.ActiveSet;
using NORRIRA.InformationElement.DeviceIdentities;
using NORRIRA.InformationElement.Event;
using NORRIRA.InformationElement.Finger;
using NORRIRA.InformationElement.GprsChannel;
using NORRIRA.InformationElement.GprsMeasurement;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.InformationElement.IntersystemNeighbor;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.Neighbor;
using NORRIRA.InformationElement.NetworkParameters;
using NORRIRA.InformationElement.Position;
using NORRIRA.InformationElement.RadioMeasurement;
using NORRIRA.InformationElement.RandomAccess;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.InformationElement.ServingAndNeighbor;
using NORRIRA.InformationElement.ServingCell;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.InformationElement.ServingInterference;
using NORRIRA.InformationElement.SpeechQuality;
using NORRIRA.InformationElement.UeState;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Dependency containers in the hierarchy have to be specified
    /// </summary>
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock5)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellQOffsetFrequencyComposer : NORRIRA.InformationElement.EpsCellQOffsetFrequencyComposer
    {
        /// <summary>
        /// Maps each Q_OffsetRange member to its dB value. It is filled once in the static
        /// constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<Q_OffsetRange, short> LookupValue;

        /// <summary>
        /// Steps are 1 dB between -6 and +6 and 2 dB beyond that, so Dbminus8 maps to -8 and no
        /// member maps to -7. Dictionary.Add throws on a duplicate key, so adding the same member
        /// twice would make type initialization fail.
        /// </summary>
        static EpsCellQOffsetFrequencyComposer()
        {
            var dictionary = new Dictionary<Q_OffsetRange, short>();
            dictionary.Add(Q_OffsetRange.Dbminus24, -24);
            dictionary.Add(Q_OffsetRange.Dbminus22, -22);
            dictionary.Add(Q_OffsetRange.Dbminus20, -20);
            dictionary.Add(Q_OffsetRange.Dbminus18, -18);
            dictionary.Add(Q_OffsetRange.Dbminus16, -16);
            dictionary.Add(Q_OffsetRange.Dbminus14, -14);
            dictionary.Add(Q_OffsetRange.Dbminus12, -12);
            dictionary.Add(Q_OffsetRange.Dbminus10, -10);
            dictionary.Add(Q_OffsetRange.Dbminus8, -8);
            dictionary.Add(Q_OffsetRange.Dbminus6, -6);
            dictionary.Add(Q_OffsetRange.Dbminus5, -5);
            dictionary.Add(Q_OffsetRange.Dbminus4, -4);
            dictionary.Add(Q_OffsetRange.Dbminus3, -3);
            dictionary.Add(Q_OffsetRange.Dbminus2, -2);
            dictionary.Add(Q_OffsetRange.Dbminus1, -1);
            dictionary.Add(Q_OffsetRange.Db0, 0);
            dictionary.Add(Q_OffsetRange.Db1, 1);
            dictionary.Add(Q_OffsetRange.Db2, 2);
            dictionary.Add(Q_OffsetRange.Db3, 3);
            dictionary.Add(Q_OffsetRange.Db4, 4);
            dictionary.Add(Q_OffsetRange.Db5, 5);
            dictionary.Add(Q_OffsetRange.Db6, 6);
            dictionary.Add(Q_OffsetRange.Db8, 8);
            dictionary.Add(Q_OffsetRange.Db10, 10);
            dictionary.Add(Q_OffsetRange.Db12, 12);
            dictionary.Add(Q_OffsetRange.Db14, 14);
            dictionary.Add(Q_OffsetRange.Db16, 16);
            dictionary.Add(Q_OffsetRange.Db18, 18);
            dictionary.Add(Q_OffsetRange.Db20, 20);
            dictionary.Add(Q_OffsetRange.Db22, 22);
            dictionary.Add(Q_OffsetRange.Db24, 24);
            LookupValue = dictionary;
        }

        /// <summary>
        /// Handles the activation logically, event subscription
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the identity before its handler runs, so an element of the
            // right type but another identity is not handled here.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => 
                        ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<RadioTechnology>
                (
                    ie => 
                        ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange
                ),
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock5>
                (
                    msg => 
                        msg.IsMessage(MessageIdentity.EpsSystemInformationBlock5),
                    OnEpsSystemInformationBlock5
                )
            );
        }

        /// <summary>
        /// Called when a new instance is created to make it unique
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new composer; the only state it shares with other instances is the static
            // lookup table.
            return new EpsCellQOffsetFrequencyComposer();
        }

        /// <summary>
        /// Called when the EquipmentDisconnect information element is received
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the context at the element's own time, whatever offsets were seen
            // before.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when the EpsSystemInformationBlockType5 message is received
        /// </summary>
        private void OnEpsSystemInformationBlock5(EpsSystemInformationBlock5 msg)
        {
            // A failed decode, a missing Sib5 or a missing carrier list leaves the output
            // untouched, because none of these paths calls CreateIfChanged or CreateOutOfContext.
            if (msg.TryDecodeMessage())
            {
                if (msg.Sib5 != null)
                {
                    if (msg.Sib5.interFreqCarrierFreqList != null)
                    {
                        // A present list without its sequence returns without output. A sequence
                        // with no usable offsets is handled differently: it is reported out of
                        // context below.
                        if (msg.Sib5.interFreqCarrierFreqList._sequence_1 == null)
                        {
                            return;
                        }
                        List<short> carriers = new List<short>();
                        // Carrier order from the message is kept. For example, three carriers with
                        // Dbminus2, no offset and Db4 give the list [-2, 4].
                        foreach (var current in msg.Sib5.interFreqCarrierFreqList._sequence_1)
                        {
                            if (current.Optionalq_OffsetFreq != null)
                            {
                                short value;
                                // An enum value with no table entry is skipped, as is a carrier
                                // with no offset, so the list can be shorter than the sequence.
                                if (LookupValue.TryGetValue(current.Optionalq_OffsetFreq.Value, out value))
                                {
                                    carriers.Add(value);
                                }
                            }
                        }
                        // Only a non-empty list is passed on. An empty sequence, or one where no
                        // carrier has a known offset, ends the context at the message time
                        // instead.
                        if (carriers.Count > 0)
                        {
                            CreateIfChanged(msg.UtcTime, carriers);
                            return;
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the radio technology change information element is received
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Only an in-context LTE value keeps the current output. Any other technology, or
                // an element that is null or out of context, ends the context at the element's
                // time.
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
                else
                {
                    return;
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
