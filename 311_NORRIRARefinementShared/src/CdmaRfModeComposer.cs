/*
 * Derives a CDMA RF mode from the latest radio technology combined with either the CDMA phone
 * state or the EV-DO AT state. Each of these three inputs is cached and then triggers UpdateMode,
 * which picks a per-technology mapping over the cached elements and either passes the result to
 * CreateIfChanged or marks the output out of context. An equipment disconnect also marks it out of
 * context but keeps the caches. Because every input re-evaluates from cached values, the inputs
 * may arrive in any order.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.EquipmentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(ProducerIdentity.CdmaRfMode)]
    public sealed class CdmaRfModeComposer : NORRIRA.InformationElement.CdmaRfModeComposer
    {
        /// <summary>
        /// The task listens for the same four dependencies declared in the attributes; an element
        /// whose identity fails its filter reaches no handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<EvdoAtState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
                        OnEvdoAtState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationDisconnect),
                        OnEquipmentDisconnect));
        }

        /// <summary>
        /// Returns a fresh instance whose caches are all null, so it starts out of context until
        /// the needed inputs arrive.
        /// </summary>
        protected override IComposer OnCreateDefault() { return new CdmaRfModeComposer(); }

        #region LatestInformationElement

        /// <summary>
        /// The cached elements start null; the IsNotNullAndInContext checks in the helpers turn a
        /// missing element into the unknown result rather than an exception.
        /// </summary>
        private CdmaPhoneState LatestCdmaPhoneState { get; set; }

        private EvdoAtState LatestEvdoAtState { get; set; }

        private RadioTechnology LatestRadioTechnology { get; set; }

        #endregion

        #region Event Handlers

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            LatestCdmaPhoneState = ie;

            // Re-evaluating on every input means a phone state received before the radio
            // technology still takes effect once the technology arrives.
            UpdateMode(ie.UtcTime);
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            LatestEvdoAtState = ie;

            UpdateMode(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            LatestRadioTechnology = ie;

            UpdateMode(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The caches are not cleared, so the next input recomputes the mode from the values
            // held before the disconnect.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion

        #region Helper methods

        private void UpdateMode(NORRIRA.DataModel.UtcTime utcTime)
        {
            // The value 255 acts as a sentinel: any path that finds no mapping leaves it, and the
            // check at the end turns it into CreateOutOfContext.
            var rfMode = (CdmaRfModeValue) 255; // Unknown

            // A null or out-of-context technology, or one with no case below, keeps the sentinel
            // and so ends out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology))
            {
                switch (LatestRadioTechnology.Value)
                {
                    case global::NORRIRA.IdentityRepository.RadioTechnology.Cdma:
                        rfMode = UpdateRfModeDuringCdma();
                        break;
                    // For Cdma2000 the mode comes from the EV-DO AT state only; the phone state is
                    // not consulted.
                    // Mended: 214 names Cdma2000 as Cdma (the label above); this EV-DO branch is the Evdo technology (guess).
                    case global::NORRIRA.IdentityRepository.RadioTechnology.Evdo:
                        rfMode = UpdateRfModeDuringEvdo();
                        break;
                    case global::NORRIRA.IdentityRepository.RadioTechnology.Analog:
                        rfMode = UpdateRfModeDuringAnalog();
                        break;
                }   
            }

            // Example: technology Cdma with phone state Connected yields CdmaTraffic, which goes
            // to CreateIfChanged; the same technology with no cached phone state keeps 255 and
            // marks the output out of context instead.
            if (rfMode != (CdmaRfModeValue) 255)
            {
                CreateIfChanged(utcTime, rfMode);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Maps the same four phone states as the CDMA branch, but onto the plain Traffic, Idle,
        /// SystemReselection and Reset values; any other phone state returns the sentinel.
        /// </summary>
        private CdmaRfModeValue UpdateRfModeDuringAnalog()
        {
            CdmaRfModeValue rfMode = (CdmaRfModeValue) 255; // Unknown

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaPhoneState))
            {
                switch (LatestCdmaPhoneState.Value)
                {
                    case CdmaPhoneStateValue.Connected:
                    {
                        rfMode = CdmaRfModeValue.Traffic;
                        break;
                    }
                    case CdmaPhoneStateValue.Idle:
                    {
                        rfMode = CdmaRfModeValue.Idle;
                        break;
                    }
                    case CdmaPhoneStateValue.SystemReselection:
                    {
                        rfMode = CdmaRfModeValue.SystemReselection;
                        break;
                    }
                    case CdmaPhoneStateValue.Reset:
                    {
                        rfMode = CdmaRfModeValue.Reset;
                        break;
                    }
                }
            }

            return rfMode;
        }

        /// <summary>
        /// Maps the phone state onto the Cdma-prefixed modes; a cached EV-DO state has no effect on
        /// this branch.
        /// </summary>
        private CdmaRfModeValue UpdateRfModeDuringCdma()
        {
            CdmaRfModeValue rfMode = (CdmaRfModeValue) 255; // Unknown

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaPhoneState))
            {
                switch (LatestCdmaPhoneState.Value)
                {
                    case CdmaPhoneStateValue.Idle:
                    {
                        rfMode = CdmaRfModeValue.CdmaIdle;
                        break;
                    }
                    case CdmaPhoneStateValue.SystemReselection:
                    {
                        rfMode = CdmaRfModeValue.CdmaSystemReselection;
                        break;
                    }
                    case CdmaPhoneStateValue.Connected:
                    {
                        rfMode = CdmaRfModeValue.CdmaTraffic;
                        break;
                    }
                    case CdmaPhoneStateValue.Reset:
                    {
                        rfMode = CdmaRfModeValue.CdmaReset;
                        break;
                    }
                }
            }

            return rfMode;
        }

        /// <summary>
        /// Six AT state values map to Evdo-prefixed modes; any other value, or a null or
        /// out-of-context state, returns the sentinel.
        /// </summary>
        private CdmaRfModeValue UpdateRfModeDuringEvdo()
        {
            CdmaRfModeValue rfMode = (CdmaRfModeValue) 255; // Unknown

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoAtState))
            {
                switch (LatestEvdoAtState.Value)
                {
                    case EvdoAtStateValue.Pilot:
                    {
                        rfMode = CdmaRfModeValue.EvdoPilotAcquisition;
                        break;
                    }
                    case EvdoAtStateValue.Sync:
                    {
                        rfMode = CdmaRfModeValue.EvdoSync;
                        break;
                    }
                    case EvdoAtStateValue.Idle:
                    {
                        rfMode = CdmaRfModeValue.EvdoIdle;
                        break;
                    }
                    case EvdoAtStateValue.Connected:
                    {
                        rfMode = CdmaRfModeValue.EvdoTraffic;
                        break;
                    }
                    case EvdoAtStateValue.Inactive:
                    {
                        rfMode = CdmaRfModeValue.EvdoInactive;
                        break;
                    }
                    case EvdoAtStateValue.Suspend:
                    {
                        rfMode = CdmaRfModeValue.EvdoSuspend;
                        break;
                    }
                }
            }

            return rfMode;
        }

        #endregion
    }
}
