/*
 * Builds seventeen-bucket distributions of EDPCCH transmission numbers from each
 * TvpEulEtfciSelectionScheduling message and hands them to the inherited CreateCurrent and
 * CreateAccumulated. A calculator held in a field does the collecting. Each decoded message opens
 * a new report, adds one bucket number per array element, and is then read back bucket by bucket.
 * The handler runs only while the latest HSPA session type is non-null and in context and the
 * message decodes.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.MIVOTO;
using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.EmpMlaRefinement),
    ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkTransmissionDistributionRateComposer : global::NORRIRA.Refinement.Shared.HspaUplinkTransmissionDistributionRateComposer
    {
        /// <summary>
        /// The calculator lives as long as the composer, so whatever it keeps between NewReport
        /// calls carries over from message to message. OnCreateDefault builds a fresh composer and
        /// with it a fresh calculator.
        /// </summary>
        private HspaUplinkTransmissionDistributionCalculator hspaUplinkTransmissionDistributionCalculator;

        public HspaUplinkTransmissionDistributionRateComposer()
        {
            hspaUplinkTransmissionDistributionCalculator = new HspaUplinkTransmissionDistributionCalculator();
        }

        protected override IComposerTask OnActivate()
        {
        	return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling),  
                    OnTvpEulEtfciSelectionScheduling));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkTransmissionDistributionRateComposer();
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // NewReport is called before the null check. A decoded message without
                // EdpcchInformation therefore still opens a report, with no transmissions added.
                hspaUplinkTransmissionDistributionCalculator.NewReport();
                if (msg.OptionalEdpcchInformation != null)
                {
                    foreach (IeEdpcchInformation.EdpcchArrayElement edpchInformation in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // Any non-zero MaxRetransmissions sends the entry to bucket 17, whatever
                        // its transmission number. Otherwise CurrentTransmissionNumber picks the
                        // bucket, for example 2 for a value of 2.
                        if (edpchInformation.MaxRetransmissions != 0)
                        {
                            hspaUplinkTransmissionDistributionCalculator.AddTransmission(17);
                        }
                        else
                        {
                            hspaUplinkTransmissionDistributionCalculator.AddTransmission(edpchInformation.CurrentTransmissionNumber);
                        }
                    }

                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        var transmissionDistributionCurrent = new List<PercentageValue>();
                        var transmissionDistributionAccumulated = new List<PercentageValue>();
                        // Buckets 1 to 17 map to list indexes 0 to 16, so both lists always hold
                        // 17 values in bucket order.
                        for (byte i = 1; i <= 17; i++) 
                        {
                            transmissionDistributionCurrent.Add(hspaUplinkTransmissionDistributionCalculator.GetTransmissionDistributionCurrent(i));
                            transmissionDistributionAccumulated.Add(hspaUplinkTransmissionDistributionCalculator.GetTransmissionDistributionAccumulated(i));
                        }

                        CreateCurrent(msg.UtcTime, transmissionDistributionCurrent);
                        CreateAccumulated(msg.UtcTime, transmissionDistributionAccumulated);
                    }
                    else
                    {
                        // Only the current distribution is marked out of context here. No
                        // accumulated value is created on the empty-array or missing-block paths.
                        CreateCurrentOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateCurrentOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
