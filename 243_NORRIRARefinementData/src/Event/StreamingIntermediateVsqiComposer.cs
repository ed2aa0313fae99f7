/*
 * Averages the real-time VSQI from decoded streaming reports in blocks of 30 and emits each
 * block's mean through Create. A Streaming service start decides from two service settings whether
 * averaging applies, and it clears the running count and sum. A service stop only turns counting
 * off. Reports that arrive while no streaming service is active are dropped, as are reports in the
 * non-averaging case.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.InformationElement;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Data.Data;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.DataStreamingReport)]
    [ComposerDependency(MessageIdentity.DataStreamingStart)]
    public class StreamingIntermediateVsqiComposer : NORRIRA.InformationElement.StreamingIntermediateVsqiComposer
    {
        /// <summary>
        /// Stays false until a Streaming service starts, so reports received before any start are
        /// ignored even though isMumca begins as true.
        /// </summary>
        private bool streamingActive     = false;
        /// <summary>
        /// Holds at most 30 before it is reset to 0, so the byte cannot overflow.
        /// </summary>
        private byte numberOfMessages    = 0;
        /// <summary>
        /// Running total of RealTimeVsqi for the current block of up to 30 reports.
        /// </summary>
        private double vsqiSum           = 0;
        private bool isMumca             = true;

        ///<summary>
        /// The activate method must bind a behavior using the composer tasks provided by the <see cref="ComposerTaskBuilder"/>.
        ///</summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingMessage>(msg => msg.IsMessage(MessageIdentity.DataStreamingReport), OnStreamingMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        /// <summary>
        /// Must create and return an empty composer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StreamingIntermediateVsqiComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                    {
                        OnServiceStart(si);
                        break;
                    }
                case ServiceAction.Stop:
                    {
                        OnServiceStop(si);
                        break;
                    }
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            {
                if (si.Identity == ServiceIdentity.Streaming)
                {
                    #region Setup

                    // isMumca is true only when the UsedOverInternet setting is false and the
                    // ConnectionType setting differs from RsAnalysisMapping.TM_NULL. Any other
                    // combination turns averaging off for this service.
                    if ((!DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, SettingKey.UsedOverInternet)) && (!(DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, SettingKey.ConnectionType) == RsAnalysisMapping.TM_NULL)))
                    {
                        isMumca = true;
                    }
                    else
                    {
                        isMumca = false;
                    }

                    streamingActive = true;
                    // Both the count and the sum are cleared at start, because a stop leaves any
                    // partial block in place. Without this, leftover reports would be mixed into
                    // the next service's first average.
                    numberOfMessages = 0;
                    vsqiSum = 0;

                    #endregion
                }
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            #region Cleanup.

            {
                if (si.Identity == ServiceIdentity.Streaming)
                {
                    // The count and the sum are not cleared here, so an unfinished block is simply
                    // never emitted.
                    streamingActive = false;
                }
            }

            #endregion
        }

        private void OnStreamingMessage(StreamingMessage msg)
        {
            #region Mumca VSQI Calc

            {
                if (msg.TryDecodeMessage() && streamingActive)
                {
                    if (isMumca)
                    {
                        // The report is counted only after it decodes and only while streaming is
                        // active and isMumca is set.
                        numberOfMessages++;
                        vsqiSum += msg.RealTimeVsqi;
                        if (numberOfMessages == 30)
                        {
                            // For example, 30 reports summing to 105 emit 105 / 30 = 3.5 at the
                            // 30th report's time. The block is then reset so the next report
                            // starts a new block.
                            Create(msg.UtcTime, (vsqiSum / numberOfMessages));
                            numberOfMessages = 0;
                            vsqiSum = 0;
                        }
                    }
                }
            }

            #endregion
        }
    }
}
