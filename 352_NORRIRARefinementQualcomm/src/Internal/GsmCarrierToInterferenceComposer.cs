/*
 * Turns Qualcomm carrier-to-interference log reports into per-ARFCN C/I estimates for the GSM
 * carrier-to-interference base composer. A decoded report first refreshes the inherited
 * UsedTimeslots set from its timeslot bitmap, then collects one estimate per valid ARFCN pair. A
 * value is created only when exactly one timeslot is in use and at least one estimate survived.
 * Reports with no MA entries and every received Mode information element instead produce an
 * out-of-context result at their own time.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_NORRIRA_CILogReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.IeMode)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class GsmCarrierToInterferenceComposer : Shared.GsmCarrierToInterferenceComposer
    {
        /// <inheritdoc/>
        protected override IComposerTask OnActivate()
        {
            // Any of the three tasks can handle the next input: the CI log report, the Mode
            // element, or the inherited base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommNorriraCILogReport>(
                    msg => msg.IsMessage((MessageIdentity)2993), OnQualcommNorriraCILogReport),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.IeMode), HandleMode),
                BaseComposerTask);
        }

        /// <inheritdoc/>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceComposer();
        }

        private void OnQualcommNorriraCILogReport(QualcommNorriraCILogReport msg)
        {
            // Reports that fail to decode are dropped with no result, not even an out-of-context
            // one.
            if (msg.TryDecodeMessage())
            {
                HandleTvpBurstCiData(msg, msg.UtcTime);
            }
        }

        private void HandleTvpBurstCiData(QualcommNorriraCILogReport msg, UtcTime utcTime)
        {
            // An MA_LENGTH of zero or less takes the out-of-context path instead of a calculation.
            if (msg.MA_LENGTH > 0)
            {
                PerformCiCalculationTch(utcTime, msg);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void PerformCiCalculationTch(UtcTime utcTime, QualcommNorriraCILogReport msg)
        {
            // The timeslot set must be rebuilt before the count check below, because that check
            // reads it.
            UpdateUsedTimeslots(msg.TS);

            var estimateList = new List<Estimate>();
            foreach (var arfcnCI in msg.arfcnCIPairs)
            {
                // Int16.MinValue marks a pair with no measurement, so it yields no estimate.
                if (arfcnCI.CI == Int16.MinValue)
                {
                    continue;
                }

                var estimate = new Estimate();
                estimate.Arfcn = new NORRIRA.Business.GsmArfcn((Int16)(arfcnCI.Arfcn.channelNumber));
                // The raw value is in tenths of a dB, so a raw 125 becomes 12.5.
                estimate.CarrierToInterference = arfcnCI.CI / 10.0;
                estimateList.Add(estimate);
            }

            // With several timeslots or no usable estimates, nothing is created and no
            // out-of-context result is sent, so the report is silently ignored.
            if ((base.UsedTimeslots.NumberOfUsedTimeslots == 1) && (estimateList.Count > 0))
            {
                var value = new GsmCarrierToInterferenceValue(base.UsedTimeslots);

                // The same list fills both the per-timeslot and the joined-timeslot estimates.
                value.SetEstimatesPerArfcn((int)base.UsedTimeslots.GetUsedTimeslot(0), estimateList);
                value.SetEstimatesJoinedTimeslots(estimateList);

                Create(utcTime, value);
            }
        }

        private void UpdateUsedTimeslots(IeNORRIRA_TimeslotMap timeslotMap)
        {
            // Clearing first keeps timeslots from an earlier report from carrying over.
            base.UsedTimeslots.Clear();

            // Only a flag equal to 1 marks a timeslot as used; any other value leaves it out.
            if (timeslotMap.TS0 == 1)
            {
                base.UsedTimeslots.AddTimeslot(0);
            }
            if (timeslotMap.TS1 == 1)
            {
                base.UsedTimeslots.AddTimeslot(1);
            }

            if (timeslotMap.TS2 == 1)
            {
                base.UsedTimeslots.AddTimeslot(2);
            }
            if (timeslotMap.TS3 == 1)
            {
                base.UsedTimeslots.AddTimeslot(3);
            }
            if (timeslotMap.TS4 == 1)
            {
                base.UsedTimeslots.AddTimeslot(4);
            }
            if (timeslotMap.TS5 == 1)
            {
                base.UsedTimeslots.AddTimeslot(5);
            }
            if (timeslotMap.TS6 == 1)
            {
                base.UsedTimeslots.AddTimeslot(6);
            }

            if (timeslotMap.TS7 == 1)
            {
                base.UsedTimeslots.AddTimeslot(7);
            }
        }

        private void HandleMode(NORRIRA.InformationElement.Mode ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
