/*
 * Splits the samples of HSDPA decode status packets, while the session is MIMO, into two tallies
 * by whether the raw HS-SCCH details report NoOfTBs of zero or non-zero. The tallies are then
 * passed to the base Create as two percentage values. The packet handler picks the first non-null
 * optional layout and hands it to a content walker. For each sample, the walker calls
 * UpdateMimoTbRates, which checks the session type again. CreateInformationElement divides each
 * tally by their sum.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    [ComposerProducerIdentity(ProducerIdentity.Q_New)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    public class HspaMimoMultipleTransportBlockRateComposer : NORRIRA.Refinement.Shared.HspaMimoMultipleTransportBlockRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receiver accepts only the version-3 decode status packet identity; the base task
            // remains available alongside it.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3), OnQualcommHsdpaHsDecodeStatusPacketVersion3));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaMimoMultipleTransportBlockRateComposer();
        }

        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    // Layouts are checked in the order 4, 6, 8, 9, 10, and only the first non-null
                    // one is processed; versions 8 to 10 go through the same walker as version 6.
                    if (msg.OptionalVersion4 != null)
                    {
                        OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4);
                    }
                    else if (msg.OptionalVersion6 != null)
                    {
                        OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6);
                    }
                    else if (msg.OptionalVersion8 != null)
                    {
                        OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8);
                    }
                    else if (msg.OptionalVersion9 != null)
                    {
                        OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9);
                    }
                    else if (msg.OptionalVersion10 != null)
                    {
                        OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10);
                    }
                }
            }
        }

        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            int mimoTransportBlockRate1 = 0;
            int mimoTransportBlockRate2 = 0;

            // A sample whose details are null leaves both tallies unchanged.
            foreach (IeQ_HS_DecodeStatusV4Sample sample in contents.Samples)
            {
                IeQ_HS_DecodeStatusV3SampleDetails details = sample.OptionalDetails;

                UpdateMimoTbRates(ref mimoTransportBlockRate1, ref mimoTransportBlockRate2, details);
            }

            // The sum guard keeps CreateInformationElement from dividing by zero, so a packet in
            // which no sample was counted produces no element.
            if (contents.Samples.Count > 0)
            {
                int sum = mimoTransportBlockRate1 + mimoTransportBlockRate2;
                if (sum > 0)
                {
                    CreateInformationElement(time, mimoTransportBlockRate1, mimoTransportBlockRate2, sum);
                }
            }
        }

        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            int mimoTransportBlockRate1 = 0;
            int mimoTransportBlockRate2 = 0;

            // Only a single-carrier sample or the primary carrier of a dual-carrier sample is
            // counted; a dual-carrier element without a primary sample is ignored.
            foreach (IeHsDecodeStatusSampleElement sample in contents.Samples)
            {
                if (sample.OptionalSingleCarrierSample != null)
                {
                    IeQ_HS_DecodeStatusV3SampleDetails details = sample.OptionalSingleCarrierSample.OptionalDetails;

                    UpdateMimoTbRates(ref mimoTransportBlockRate1, ref mimoTransportBlockRate2, details);
                }
                else if (sample.OptionalDualCarrier != null && sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                {
                    IeQ_HS_DecodeStatusV3SampleDetails details = sample.OptionalDualCarrier.OptionalPrimaryCarrierSample.OptionalDetails;

                    UpdateMimoTbRates(ref mimoTransportBlockRate1, ref mimoTransportBlockRate2, details);
                }
            }

            if (contents.Samples.Count > 0)
            {
                int sum = mimoTransportBlockRate1 + mimoTransportBlockRate2;
                if (sum > 0)
                {
                    CreateInformationElement(time, mimoTransportBlockRate1, mimoTransportBlockRate2, sum);
                }
            }
        }

        private void CreateInformationElement(UtcTime time, int rate1, int rate2, double rateSum)
        {
            // rateSum is a double, so the division is floating-point: tallies of 3 and 1 give 0.75
            // and 0.25 rather than 0 and 0, and the two values always add up to 1.
            PercentageValue firstMimoTransportBlockRate = new PercentageValue(rate1 / rateSum, Unit.Percent);
            PercentageValue secondMimoTransportBlockRate = new PercentageValue(rate2 / rateSum, Unit.Percent);
            
            base.Create(time, new[]
            {
                firstMimoTransportBlockRate,
                secondMimoTransportBlockRate
            });
        }

        private void UpdateMimoTbRates(ref int mimoTransportBlockRate1, ref int mimoTransportBlockRate2, IeQ_HS_DecodeStatusV3SampleDetails details)
        {
            if (details != null)
            {
                // CASE5 is checked before CASE6, so a sample carrying both is counted once, from
                // CASE5. IsMimoConfigured is evaluated per sample, so a non-MIMO session adds
                // nothing even when raw cases are present.
                if (details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
                {
                    if (details.OptionalSCCHRAW_CASE5.NoOfTBs == 0)
                        mimoTransportBlockRate1++;
                    else
                        mimoTransportBlockRate2++;
                }
                else if (details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
                {
                    if (details.OptionalSCCHRAW_CASE6.NoOfTBs == 0)
                        mimoTransportBlockRate1++;
                    else
                        mimoTransportBlockRate2++;
                }
            }
        }

        private bool IsMimoConfigured()
        {
            // This is stricter than the handler's in-context check: the session-type element must
            // also be valid and hold the MIMO value.
            return Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestHspaSessionType) &&
                LatestHspaSessionType.Value == Business.HspaSessionTypeValue.MIMO;
        }
    }
}
