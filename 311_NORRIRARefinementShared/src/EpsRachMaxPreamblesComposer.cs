/*
 * Maps the preamble transmission limit from decoded EPS system information and from
 * reconfiguration mobility info to an integer, and emits it through base CreateIfChanged.
 * BaseComposerTask routes each incoming message or information element to one handler by its
 * identity. The radio-technology and RRC-state handlers cache the latest values. The
 * system-information path is read only when those cached values show technology 8 and an
 * in-service state. Those two handlers and the disconnect handler also mark the output out of
 * context, so system information yields nothing until both cached values qualify.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// These dependencies list exactly the two message identities and three element identities that
    /// BaseComposerTask filters on, so a new branch there needs a matching entry here.
    /// </summary>
    [ComposerDependency((MessageIdentity)14340), ComposerDependency((InformationElementIdentity)0x801F), ComposerDependency((InformationElementIdentity)0x18008), ComposerDependency((MessageIdentity)13312), ComposerDependency((InformationElementIdentity)0x18001)]
    public abstract class EpsRachMaxPreamblesComposer : NORRIRA.InformationElement.EpsRachMaxPreamblesComposer
    {
        /// <summary>
        /// Keyed by PreambleTransMax ordinals 0 to 10 only; any other value finds no entry, so both
        /// handlers skip it silently and emit nothing.
        /// </summary>
        private static readonly Dictionary<PreambleTransMax, int> LookUpTable;
        /// <summary>
        /// Stays null until the first radio-technology element arrives, which keeps the
        /// system-information gate closed until then.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EpsRrcState latestEpsRrcState;

        /// <summary>
        /// Each ordinal maps to a count: 0 gives 3 and 5 gives 8, rising by one per step; the steps
        /// then widen, with 6 giving 10, 7 giving 20, and up to 10 giving 200.
        /// </summary>
        static EpsRachMaxPreamblesComposer()
        {
            Dictionary<PreambleTransMax, int> dictionary = new Dictionary<PreambleTransMax, int>();
            dictionary.Add((PreambleTransMax)0, 3);
            dictionary.Add((PreambleTransMax)1, 4);
            dictionary.Add((PreambleTransMax)2, 5);
            dictionary.Add((PreambleTransMax)3, 6);
            dictionary.Add((PreambleTransMax)4, 7);
            dictionary.Add((PreambleTransMax)5, 8);
            dictionary.Add((PreambleTransMax)6, 10);
            dictionary.Add((PreambleTransMax)7, 20);
            dictionary.Add((PreambleTransMax)8, 50);
            dictionary.Add((PreambleTransMax)9, 100);
            dictionary.Add((PreambleTransMax)10, 200);
            LookUpTable = dictionary;
        }

        /// <summary>
        /// Each read builds a new choice task with five branches, each pairing an identity
        /// predicate with the handler that receives the matching item.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<EpsSystemInformation>(delegate (IIdentifiable msg) {
                    return msg.IsMessage((MessageIdentity)13312);
                }, new ComposerHandler<EpsSystemInformation>(this.OnEpsSystemInformationMessage)), ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(delegate (IIdentifiable msg) {
                    return msg.IsMessage((MessageIdentity)14340);
                }, new ComposerHandler<EpsRrcConnectionReconfiguration>(this.OnEpsRrcConnectionReconfiguration)), ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x801F);
                }, new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)), ComposerTaskBuilder.Receive<RadioTechnology>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x18001);
                }, new ComposerHandler<RadioTechnology>(this.OnRadioTechnology)), ComposerTaskBuilder.Receive<EpsRrcState>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x18008);
                }, new ComposerHandler<EpsRrcState>(this.OnEpsRrcState)) });
            }
        }

        /// <summary>
        /// Derived classes can read this, but only OnRadioTechnology assigns it.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                return this.latestEpsRrcState;
            }
            private set
            {
                this.latestEpsRrcState = value;
            }
        }

        /// <summary>
        /// Every condition must hold: the decode succeeds, the cached technology passes
        /// IsNotNullAndIsValid with value 8, the cached RRC state is in service, and the r8 branch
        /// is present.
        /// </summary>
        private void OnEpsSystemInformationMessage(EpsSystemInformation msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && (this.LatestRadioTechnology.Value == (RadioTechnologyValue)8) && (EpsRrcState.IsInService(this.LatestEpsRrcState) && (msg.OptionalsystemInformation_r8 != null)))
            {
                // The loop is bounded by _sequence_1_size, and every entry carrying sib2 produces
                // a CreateIfChanged call in sequence order, so one message can yield several.
                for (int num = 0; num < msg.OptionalsystemInformation_r8._sequence_1_size; num++)
                {
                    // Entries whose choice, normal scope or sib2 is absent are skipped rather than
                    // ending the loop.
                    if ((msg.OptionalsystemInformation_r8._sequence_1[num].OptionalchoiceInSequence != null) && ((msg.OptionalsystemInformation_r8._sequence_1[num].OptionalchoiceInSequence.OptionalNormalScope != null) && (msg.OptionalsystemInformation_r8._sequence_1[num].OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2 != null)))
                    {
                        PreambleTransMax preambleTransMax = msg.OptionalsystemInformation_r8._sequence_1[num].OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2.radioResourceConfigCommon.rach_ConfigCommon.preambleTransMax;
                        // For example, ordinal 7 yields 20 and ordinal 9 yields 100.
                        if (LookUpTable.TryGetValue(preambleTransMax, out int num2))
                        {
                            base.CreateIfChanged(msg.UtcTime, num2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike system information, this path ignores the cached technology and RRC state. It
        /// needs only r8 fields with mobility control info that carries a RACH common config.
        /// </summary>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRRCConnectionReconfiguration_r8_IEs iesR = msg.GetR8();
                if ((iesR != null) && (iesR.OptionalmobilityControlInfo != null))
                {
                    if (iesR.OptionalmobilityControlInfo.radioResourceConfigCommon.Optionalrach_ConfigCommon != null)
                    {
                        PreambleTransMax preambleTransMax = iesR.OptionalmobilityControlInfo.radioResourceConfigCommon.Optionalrach_ConfigCommon.preambleTransMax;
                        if (LookUpTable.TryGetValue(preambleTransMax, out int num))
                        {
                            base.CreateIfChanged(msg.UtcTime, num);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only marks the output out of context; the cached technology and RRC state are left as
        /// they were.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// An element that fails IsNotNullAndIsValid does not mark out of context but is still
        /// cached, so it closes the system-information gate.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value != (RadioTechnologyValue)8))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            // The cache is updated after the check in every case, so the next system information
            // sees this element.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// The state is cached whatever its value, so system-information values stop until an
        /// in-service state arrives.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!EpsRrcState.IsInService(ie))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            this.LatestEpsRrcState = ie;
        }
    }
}
