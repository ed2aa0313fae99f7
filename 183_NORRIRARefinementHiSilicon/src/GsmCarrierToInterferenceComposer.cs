/*
 * Builds GSM carrier-to-interference values from HiSilicon per-cell C/I reports. It caches the
 * most recent GSM timeslot element for use as context. Each decoded report with cells becomes a
 * list of ARFCN/SNR estimates. These are attached to that single timeslot and emitted with Create.
 * A timeslot must have arrived first; otherwise a good report produces nothing. Failed or empty
 * reports and every Mode element trigger CreateOutOfContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    using HiSilicon = NORRIRA.Decoder.Messages.HiSilicon;
    using InformationElement = NORRIRA.InformationElement;
    using Utility = NORRIRA.Refinement.Utility;

    [ComposerProducerIdentityAttribute( ProducerIdentity.HiSilicon )]
    [ComposerDependencyAttribute( MessageIdentity.HiSiliconGSMCarrierInterferenceInfo )]
    [ComposerDependencyAttribute( InformationElementIdentity.Mode )]
    public class GsmCarrierToInterferenceComposer : NORRIRA.Refinement.Shared.GsmCarrierToInterferenceComposer
    {
        /// <summary>
        /// Holds the last GsmTimeslot element received. It stays null until one arrives and is
        /// never reset here, so a later report reuses it even after a Mode change.
        /// </summary>
        private InformationElement.GsmTimeslot latestGsmTimeslot;

        public GsmCarrierToInterferenceComposer()
        {
        }

        /// <summary>
        /// The timeslot branch only stores the element and emits nothing itself.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSilicon.HiSiliconGSMCarrierInterferenceInfo>(
                        (msg) => msg.IsMessage(MessageIdentity.HiSiliconGSMCarrierInterferenceInfo),
                        OnHiSiliconGSMCarrierInterferenceInfo ),
                    ComposerTaskBuilder.Receive<InformationElement.GsmTimeslot>(
                        ( ie ) => ie.IsInformationElement(InformationElementIdentity.GsmTimeslot ),
                        ( ie ) => { this.latestGsmTimeslot = ie; } ),
                    // Subscribe to mode to clear on change.
                    ComposerTaskBuilder.Receive< InformationElement.Mode>(
                        ( ie ) => ie.IsInformationElement( InformationElementIdentity.Mode ),
                        HandleMode ),
                    this.BaseComposerTask ); // Base
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceComposer();
        }

        /// <summary>
        /// A report is used only if it decodes, CellNum is positive and the list is non-empty.
        /// Failing any of these goes straight to CreateOutOfContext.
        /// </summary>
        private void OnHiSiliconGSMCarrierInterferenceInfo( HiSilicon.HiSiliconGSMCarrierInterferenceInfo msg )
        {
            if ( msg.TryDecodeMessage() == true
                && msg.CellNum > 0
                && msg.GsmCiInfoList != null
                && msg.GsmCiInfoList.Count > 0 )
            {
                var estimatesPerArfcn = new List<Utility.GsmCarrierToInterference.Estimate>();

                // Each cell entry becomes one estimate keyed by its ARFCN, with CellSnr taken as
                // the carrier-to-interference figure.
                foreach( var ie in msg.GsmCiInfoList )
                {
                    var estimate = new Utility.GsmCarrierToInterference.Estimate();
                    estimate.Arfcn = ie.frequencyInfo.Arfcn;
                    estimate.CarrierToInterference = ie.CellSnr;

                    estimatesPerArfcn.Add( estimate );
                }

                // Without a valid cached timeslot, a decodable report is dropped with no output
                // and no out-of-context call.
                if ( this.latestGsmTimeslot != null && this.latestGsmTimeslot.IsValid() && estimatesPerArfcn.Count() > 0 )
                {
                    // Clearing first leaves the latest timeslot as the only entry, so index 0
                    // below is always that timeslot.
                    this.UsedTimeslots.Clear();

                    // Add any new timeslot
                    this.UsedTimeslots.AddTimeslot(this.latestGsmTimeslot.Value);

                    Utility.GsmCarrierToInterference.GsmCarrierToInterferenceValue value = new Utility.GsmCarrierToInterference.GsmCarrierToInterferenceValue(this.UsedTimeslots);
                    // The same estimate list fills both the per-ARFCN slot for the one timeslot
                    // and the joined-timeslot view.
                    value.SetEstimatesPerArfcn(this.UsedTimeslots.GetUsedTimeslot(0), estimatesPerArfcn);
                    value.SetEstimatesJoinedTimeslots(estimatesPerArfcn);

                    Create(msg.UtcTime, value);
                }
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Mode content is not inspected; every Mode element ends the current value at its time.
        /// </summary>
        private void HandleMode(InformationElement.Mode ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
  }
}
