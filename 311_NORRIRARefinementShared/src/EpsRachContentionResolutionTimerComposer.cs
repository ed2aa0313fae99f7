/*
 * Derives the EPS RACH contention resolution timer value from the RACH common configuration
 * carried in SIB2 and in RRC connection reconfiguration messages. OnActivate waits on one of five
 * inputs. The two message handlers decode and null-check their way down to the RACH config, and
 * both hand it to OnRACH_ConfigCommon, which turns the enumeration index into a count such as 8
 * for sf8 through the static valueLookup table. The RRC state, radio technology and equipment
 * disconnect handlers only ever call CreateOutOfContext: when the state is not in service, when
 * the technology is missing or not LTE, or on any disconnect. Because both messages feed the same
 * method, whichever RACH config arrives last sets the value.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Implements a composer for the 'EPS RACH contention resolution timer' IE.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock2)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    public sealed class EpsRachContentionResolutionTimerComposer : NORRIRA.InformationElement.EpsRachContentionResolutionTimerComposer
    {
        /// <summary>
        /// Maps the mac_ContentionResolutionTimer enumeration index (0 to 7) to its sf count. Each
        /// count is 8 times (index + 1), so index 3 maps to 32. The static constructor fills it
        /// once and it is only read afterwards.
        /// </summary>
        private static Dictionary<byte, byte> valueLookup;

        /// <summary>
        /// Static constructor for 'EPS RACH contention resolution timer' composer. Initializes value lookup dictionary.
        /// </summary>
        static EpsRachContentionResolutionTimerComposer()
        {
            valueLookup = new Dictionary<byte, byte>
            {
                {
                    0, // Enumeration_mac_contentionresolutiontimer : sf8
                    8
                },
                {
                    1, // Enumeration_mac_contentionresolutiontimer : sf16
                    16
                },
                {
                    2, // Enumeration_mac_contentionresolutiontimer : sf24
                    24
                },
                {
                    3, // Enumeration_mac_contentionresolutiontimer : sf32
                    32
                },
                {
                    4, // Enumeration_mac_contentionresolutiontimer : sf40
                    40
                },
                {
                    5, // Enumeration_mac_contentionresolutiontimer : sf48
                    48
                },
                {
                    6, // Enumeration_mac_contentionresolutiontimer : sf56
                    56
                },
                {
                    7, // Enumeration_mac_contentionresolutiontimer : sf64
                    64
                }
            };
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EpsRachContentionResolutionTimerComposer() : base()
        {
        }

        /// <summary>
        /// This callback function is called when the associated <see cref="IComposerTask" /> is activated.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Waits for whichever of the five inputs arrives next. Each Receive filters by message
            // or IE identity and routes the input to its handler, matching the ComposerDependency
            // attributes on the class.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration), OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock2>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock2), OnEpsSystemInformationBlock2),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Overridden CreateDefault method that creates default composer.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance; only the static valueLookup is shared with it.
            return new EpsRachContentionResolutionTimerComposer();
        }

        /// <summary>
        /// Handling EpsRrcConnectionReconfiguration
        /// </summary>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            // A message that fails to decode is dropped without any call, so no value is composed
            // from it.
            if (msg.TryDecodeMessage())
            {
                IeRRCConnectionReconfiguration_r8_IEs rrcConnectionReconfigurationExtension = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);

                // In a reconfiguration the common radio resource config is only reached through
                // mobilityControlInfo. Each link of that optional chain is null-checked, and a
                // message without it causes no call at all.
                if ((rrcConnectionReconfigurationExtension != null) && (rrcConnectionReconfigurationExtension.OptionalmobilityControlInfo != null) && (rrcConnectionReconfigurationExtension.OptionalmobilityControlInfo.radioResourceConfigCommon != null))
                {
                    // Optionalrach_ConfigCommon may itself be absent, and OnRACH_ConfigCommon
                    // ignores a null.
                    OnRACH_ConfigCommon(msg.UtcTime, rrcConnectionReconfigurationExtension.OptionalmobilityControlInfo.radioResourceConfigCommon.Optionalrach_ConfigCommon);
                }
            }
        }

        /// <summary>
        /// Handling EpsSystemInformationBlock2
        /// </summary>
        private void OnEpsSystemInformationBlock2(EpsSystemInformationBlock2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // SIB2 and its radioResourceConfigCommon are both checked for null before the RACH
                // config is read.
                if (msg.Sib2 != null)
                {
                    if (msg.Sib2.radioResourceConfigCommon != null)
                    {
                        OnRACH_ConfigCommon(msg.UtcTime, msg.Sib2.radioResourceConfigCommon.rach_ConfigCommon);
                    }
                }
            }
        }

        /// <summary>
        /// Common method for RACH_ConfigCommon handling
        /// </summary>
        private void OnRACH_ConfigCommon(UtcTime utcTime, IeRACH_ConfigCommon rach_ConfigCommon)
        {
            // A null RACH config composes nothing, neither a value nor out of context.
            if (rach_ConfigCommon != null)
            {
                // Known indices 0 to 7 are translated through valueLookup; for example, index 5
                // gives 48. CreateIfChanged receives the translated byte, not the raw index.
                if (valueLookup.Keys.Contains((byte)rach_ConfigCommon.mac_ContentionResolutionTimer))
                {
                    CreateIfChanged(utcTime, valueLookup[(byte)rach_ConfigCommon.mac_ContentionResolutionTimer]);
                }
                else
                {
                    // An index outside the table cannot be translated, so the value is put out of
                    // context instead.
                    CreateOutOfContext(utcTime);
                }
            }
        }

        /// <summary>
        /// Handling EpsRrcState
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Only a state that is not in service acts here; an in-service state makes no call and
            // leaves the current value as it is.
            if (!EpsRrcState.IsInService(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handling OnRadioTechnologyChange
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A missing or out-of-context radio technology, and any technology other than LTE,
            // both lead to CreateOutOfContext; only an in-context LTE makes no call.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handling EquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect always calls CreateOutOfContext, whatever value was held.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
