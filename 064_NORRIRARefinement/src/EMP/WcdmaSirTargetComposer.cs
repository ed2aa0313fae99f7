/*
 * Converts decoded SIR target values into decibels and reports them through the inherited
 * CreateIfChanged. When a message can't be used, it marks the time as out of context through
 * CreateOutOfContext instead. Two power-control message types are routed by message identity to
 * their handlers alongside the base task. Each handler divides a raw value by 1000 and, when the
 * result is positive, takes 10·log10 of it, rounded to two decimals. Both handlers require the
 * inherited LatestRrcState to be present and valid before reporting a value.
 */
using System;
using System.Text;
using DecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.RadioMeasurement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)20899)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)21250)]
    public class WcdmaSirTargetComposer : Shared.WcdmaSirTargetComposer
    {
        protected override IComposerTask OnActivate()
        {
            return (new IComposerTask[]
            {
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<DecoderMessages.TvpPowerControlA2>(msg => msg.IsMessage((MessageIdentity)21250), OnTvpPowerControlA2),
                ComposerTaskBuilder.Receive<DecoderMessages.TvpPowerControl>(msg => msg.IsMessage((MessageIdentity)20899), OnTvpPowerControl)
            }).Choice();
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaSirTargetComposer();
        }

        private void OnTvpPowerControlA2(DecoderMessages.TvpPowerControlA2 msg)
        {
            // Besides decoding, the decode context must exist and hold no errors; otherwise the
            // time is reported as out of context.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() && ((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).Context != null && ((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).Context.Errors.Count == 0)
            {
                // Stays 0 only when neither version is present, a case the check below sends to
                // out of context.
                double sirTargetValue = 0;
                // Version2 takes precedence over Version1 when both are present.
                if (msg.OptionalVersion2 != null)
                {
                    sirTargetValue = msg.OptionalVersion2.SIRTarget.value_x1K / 1000.0;
                }
                else if (msg.OptionalVersion1 != null)
                {
                    sirTargetValue = msg.OptionalVersion1.ActualSIRTarget.value_x1K / 1000.0;
                }
                if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).Context.Warnings.Count == 0 && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRrcState) && (msg.OptionalVersion1 != null || msg.OptionalVersion2 != null))
                {
                    // For example, value_x1K 2000 gives 2.0, and 10*log10(2.0) rounds to 3.01.
                    // Zero or negative values skip the logarithm, which is undefined there, and
                    // are only rounded.
                    CreateIfChanged(msg.UtcTime, sirTargetValue > 0 ? Math.Round(10.0 * Math.Log10(sirTargetValue), 2) : Math.Round(sirTargetValue, 2));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnTvpPowerControl(DecoderMessages.TvpPowerControl msg)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRrcState))
            {
                // When present, the newer field wins outright and the per-channel data below is
                // not examined.
                if (msg.OptionalNEWERTHENPB4 != null)
                {
                    double actualSirTargetValue = msg.OptionalNEWERTHENPB4.ActualSIRTarget.value_x1K / 1000.0;

                        CreateIfChanged(msg.UtcTime, actualSirTargetValue > 0 ? Math.Round(10.0 * Math.Log10(actualSirTargetValue), 2) : Math.Round(actualSirTargetValue, 2));
                    return;
                }

                // Only 1 to 8 transport channels are examined. Any other count, like a failed
                // decode or an invalid RRC state, falls through to out of context.
                if (msg.NrOfTransportChannels > 0 && msg.NrOfTransportChannels < 9)
                {
                    double maxSirTargetValue = 0;
                    
                    for (int i = 0; i < msg.NrOfTransportChannels; i++)
                    {
                        double sirTargetValue = msg.TransportChannelData[i].SIRTarget.value_x1K / 1000.0;
                        
                        // Keeps the value with the largest magnitude, sign included, and the
                        // strict comparison keeps the earlier channel on ties. For example, -3.0
                        // and 2.0 give -3.0, which then skips the logarithm.
                        if (Math.Abs(maxSirTargetValue) < Math.Abs(sirTargetValue))
                        {
                            maxSirTargetValue = sirTargetValue;
                        }
                    }

                        CreateIfChanged(msg.UtcTime, maxSirTargetValue > 0 ? Math.Round(10.0 * Math.Log10(maxSirTargetValue), 2) : Math.Round(maxSirTargetValue, 2));
                    
                    return;
                }
            }
            CreateOutOfContext(msg.UtcTime);
        }
    }
}
