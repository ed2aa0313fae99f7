/*
 * Holds abstract composer bases for EVDO packet error rate elements and for the LTE cyclic prefix
 * and MAC downlink block error rate elements. Each class exposes a BaseComposerTask, a choice of
 * receivers matched by identity. Each handler calls CreateOutOfContext when its input shows the
 * element no longer applies. That happens on an out-of-context PER instant, an equipment
 * disconnect, an unexpected radio technology, a bad EVDO revision, or an AT state other than
 * connected. The EVDO handlers also keep the latest input of each kind in protected properties. No
 * value elements are created here, only out-of-context marks.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Depends on one input only. Its BaseComposerTask passes a single-element receiver array to
    /// Choice.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EvdoPERInst)]
    public abstract class EvdoPERShortComposer : NORRIRA.InformationElement.EvdoPERShortComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<EvdoPERInst>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EvdoPERInst),
                            OnEvdoPerInst
                        )
                    }
                );
            }
        }

        /// <summary>
        /// Set on every received instant, including one that has just triggered out of context, so
        /// readers must check its context themselves.
        /// </summary>
        protected EvdoPERInst LatestEvdoPerInst
        {
            get;
            private set;
        }

        // Written for the Qualcomm refinement (352), whose composer reads and makes its values in this unit.
        protected EvdoPerSpecification Specification
        {
            get { return EvdoPerSpecification.Instance; }
        }

        /// <summary>
        /// This is virtual. An override that does not run this body leaves LatestEvdoPerInst
        /// unchanged.
        /// </summary>
        protected virtual void OnEvdoPerInst(EvdoPERInst ie)
        {
            // Marks out of context when the instant is null or not in context; the instant is
            // still stored afterwards.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoPerInst = ie;
        }
    }

    /// <summary>
    /// A message composer for the <see cref="EvdoPERInst"/> message type. It transforms a stream of primary messages to information elements.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoPERInstComposer : NORRIRA.InformationElement.EvdoPERInstComposer
    {
        /// <summary>
        /// Each of the four receivers maps to one dependency above.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<RadioTechnology>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology
                    ),
                    ComposerTaskBuilder.Receive<EvdoRevision>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                        OnEvdoRevision
                    ),
                    ComposerTaskBuilder.Receive<EvdoAtState>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
                        OnEvdoAtState
                    )
                );
            }
        }

        /// <summary>
        /// Like the other Latest properties, this is assigned even when the received element caused
        /// an out-of-context mark.
        /// </summary>
        protected EvdoAtState LatestEvdoAtState
        {
            get;
            private set;
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get;
            private set;
        }

        protected EvdoRevision LatestEvdoRevision
        {
            get;
            private set;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The check uses validity, not context. A valid technology other than Evdo1X marks out
            // of context, but an invalid technology element does not.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo1X)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Unlike the radio technology and AT state handlers, an invalid revision here does
            // mark out of context. So does a revision whose value casts to -1.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || (int)ie.Value == -1)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoRevision = ie;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Only a valid state other than Connected marks out of context; an invalid state
            // passes silently.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.State != NORRIRA.Business.EvdoAtStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoAtState = ie;
        }
    }
    
    /// <summary>
    /// Keeps no latest values. It reacts only by marking out of context when LTE is left or the
    /// equipment disconnects.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsCyclicPrefixComposer : NORRIRA.InformationElement.EpsCyclicPrefixComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RadioTechnology>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        protected EpsCyclicPrefixComposer()
        {
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
                // This check is stricter than the EVDO one. It uses context rather than validity,
                // and it fires both when that check fails and when the value is not Lte.
                if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }


    /// <summary>
    /// Uses the same radio technology and disconnect rules as EpsCyclicPrefixComposer, so a change
    /// to one set of rules likely belongs in both.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsMacBlockErrorRateDownlinkComposer : NORRIRA.InformationElement.EpsMacBlockErrorRateDownlinkComposer
    {
        protected EpsMacBlockErrorRateDownlinkComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RadioTechnology>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
