/*
 * Builds and sends streaming information elements on behalf of derived composers, keeping the most
 * recently sent element of each kind in a matching Latest property. Each element kind has a create
 * method and an out-of-context method, both of which store the new element before passing it to
 * the base class Send. Seven kinds are created and sent on every call, while four (interruption
 * count, TCP window size, audio and video stream counts) are sent only when the value differs from
 * the latest in-context element. The out-of-context methods send a value-less element only if the
 * latest element exists and is in context, so each kind leaves context at most once until a valued
 * element is created again.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// One attribute per element kind this composer produces; each of the eleven listed identities
    /// has its own create method, out-of-context method and Latest property below, so adding a kind
    /// means adding all four pieces.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoInterruptionDuration)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoInterruptionCount)]
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayoutBufferFillRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayoutBufferEmptyRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayoutBufferDeltaRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayoutBufferEmptyProportion)]
    [ComposesInformationElement(InformationElementIdentity.StreamingPlayoutBufferRebufferingProportion)]
    [ComposesInformationElement(InformationElementIdentity.StreamingTcpWindowSize)]
    [ComposesInformationElement(InformationElementIdentity.StreamingEffectiveThroughput)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioStreamCount)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoStreamCount)]
    public abstract class StreamingNetworkCentricComposer : Composer
    {
        #region Protected methods

        /// <summary>
        /// Creates and sends a new element on every call, even when the value equals the previous
        /// one, and records it as the latest.
        /// </summary>
        protected void CreateStreamingVideoInterruptionDuration(UtcTime utcTime, Duration value)
        {
            // The latest reference is assigned before Send, so if Send throws, the property still
            // holds the new element even though it may not have been delivered.
            LatestStreamingVideoInterruptionDuration = new StreamingVideoInterruptionDuration(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoInterruptionDuration);
        }

        /// <summary>
        /// Marks this element kind as out of context by sending an element built only from the time
        /// and provider identity, with no value.
        /// </summary>
        protected void CreateStreamingVideoInterruptionDurationOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element was ever created or the latest one is already out of
            // context, so repeated calls after the first send nothing.
            if ((LatestStreamingVideoInterruptionDuration != null) && 
                LatestStreamingVideoInterruptionDuration.InContext)
            {
                // The new value-less element replaces the latest reference, so the next
                // out-of-context call finds it and, while it is not in context, does nothing.
                LatestStreamingVideoInterruptionDuration = new StreamingVideoInterruptionDuration(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoInterruptionDuration);
            }
        }
    
        /// <summary>
        /// Private setter means only the create methods of this class change it; derived composers
        /// can read it but not reset it.
        /// </summary>
        protected StreamingVideoInterruptionDuration LatestStreamingVideoInterruptionDuration { get; private set; }
        /// <summary>
        /// Sends only on a change; for example, with a latest in-context count of 3, a call with 3
        /// sends nothing, while a call with 4 creates, stores and sends a new element holding 4.
        /// </summary>
        protected void CreateStreamingVideoInterruptionCountIfChanged(UtcTime utcTime, Int32 value)
        {
            // The || short-circuits, so Value is read only after the latest element has passed
            // IsNotNullAndInContext; any element that fails that check causes a send regardless of
            // value.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestStreamingVideoInterruptionCount) ||
                !LatestStreamingVideoInterruptionCount.Value.Equals(value))
            {
                LatestStreamingVideoInterruptionCount = new StreamingVideoInterruptionCount(utcTime, ProviderInstanceIdentity, value);
                Send(LatestStreamingVideoInterruptionCount);
            }
        }

        protected void CreateStreamingVideoInterruptionCountOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoInterruptionCount != null && LatestStreamingVideoInterruptionCount.InContext)
            {
                LatestStreamingVideoInterruptionCount = new StreamingVideoInterruptionCount(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoInterruptionCount);
            }
        }
    
        protected StreamingVideoInterruptionCount LatestStreamingVideoInterruptionCount { get; private set; }
        /// <summary>
        /// Unconditional like the interruption duration: every call produces and sends a fill rate
        /// element.
        /// </summary>
        protected void CreateStreamingPlayoutBufferFillRate(UtcTime utcTime, Rate value)
        {
            LatestStreamingPlayoutBufferFillRate = new StreamingPlayoutBufferFillRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPlayoutBufferFillRate);
        }

        protected void CreateStreamingPlayoutBufferFillRateOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingPlayoutBufferFillRate != null) && 
                LatestStreamingPlayoutBufferFillRate.InContext)
            {
                LatestStreamingPlayoutBufferFillRate = new StreamingPlayoutBufferFillRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingPlayoutBufferFillRate);
            }
        }
    
        protected StreamingPlayoutBufferFillRate LatestStreamingPlayoutBufferFillRate { get; private set; }
        /// <summary>
        /// Every call sends a new empty rate element, whatever the previous value was.
        /// </summary>
        protected void CreateStreamingPlayoutBufferEmptyRate(UtcTime utcTime, Rate value)
        {
            LatestStreamingPlayoutBufferEmptyRate = new StreamingPlayoutBufferEmptyRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPlayoutBufferEmptyRate);
        }

        protected void CreateStreamingPlayoutBufferEmptyRateOutOfContext(UtcTime utcTime)
        {
            // The nested checks keep the same rule as the combined condition used elsewhere: act
            // only when a latest element exists and is in context.
            if (LatestStreamingPlayoutBufferEmptyRate != null)
            {
                if (LatestStreamingPlayoutBufferEmptyRate.InContext)
                {
                    LatestStreamingPlayoutBufferEmptyRate = new StreamingPlayoutBufferEmptyRate(utcTime, ProviderInstanceIdentity);
                    Send(LatestStreamingPlayoutBufferEmptyRate);
                }
            }
        }
    
        protected StreamingPlayoutBufferEmptyRate LatestStreamingPlayoutBufferEmptyRate { get; private set; }
        protected void CreateStreamingPlayoutBufferDeltaRate(UtcTime utcTime, Rate value)
        {
            LatestStreamingPlayoutBufferDeltaRate = new StreamingPlayoutBufferDeltaRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPlayoutBufferDeltaRate);
        }

        /// <summary>
        /// Same once-per-transition rule as the other out-of-context methods, applied to the delta
        /// rate.
        /// </summary>
        protected void CreateStreamingPlayoutBufferDeltaRateOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingPlayoutBufferDeltaRate != null) && 
                LatestStreamingPlayoutBufferDeltaRate.InContext)
            {
                LatestStreamingPlayoutBufferDeltaRate = new StreamingPlayoutBufferDeltaRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingPlayoutBufferDeltaRate);
            }
        }
    
        protected StreamingPlayoutBufferDeltaRate LatestStreamingPlayoutBufferDeltaRate { get; private set; }
        /// <summary>
        /// The percentage is passed through unchecked; any range rules belong to the element type,
        /// not to this method.
        /// </summary>
        protected void CreateStreamingPlayoutBufferEmptyProportion(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingPlayoutBufferEmptyProportion = new StreamingPlayoutBufferEmptyProportion(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPlayoutBufferEmptyProportion);
        }

        protected void CreateStreamingPlayoutBufferEmptyProportionOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingPlayoutBufferEmptyProportion != null && LatestStreamingPlayoutBufferEmptyProportion.InContext)
            {
                LatestStreamingPlayoutBufferEmptyProportion = new StreamingPlayoutBufferEmptyProportion(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingPlayoutBufferEmptyProportion);
            }
        }
    
        protected StreamingPlayoutBufferEmptyProportion LatestStreamingPlayoutBufferEmptyProportion { get; private set; }
        /// <summary>
        /// Every call sends, so callers that want to limit traffic must decide themselves when to
        /// call it.
        /// </summary>
        protected void CreateStreamingPlayoutBufferRebufferingProportion(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingPlayoutBufferRebufferingProportion = new StreamingPlayoutBufferRebufferingProportion(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingPlayoutBufferRebufferingProportion);
        }

        protected void CreateStreamingPlayoutBufferRebufferingProportionOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingPlayoutBufferRebufferingProportion != null && LatestStreamingPlayoutBufferRebufferingProportion.InContext)
            {
                LatestStreamingPlayoutBufferRebufferingProportion = new StreamingPlayoutBufferRebufferingProportion(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingPlayoutBufferRebufferingProportion);
            }
        }
    
        protected StreamingPlayoutBufferRebufferingProportion LatestStreamingPlayoutBufferRebufferingProportion { get; private set; }
        /// <summary>
        /// The change test uses FileSize.Equals, so what counts as "changed" is whatever equality
        /// that type defines.
        /// </summary>
        protected void CreateStreamingTcpWindowSizeIfChanged(UtcTime utcTime, FileSize value)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestStreamingTcpWindowSize) ||
                !LatestStreamingTcpWindowSize.Value.Equals(value))
            {
                LatestStreamingTcpWindowSize = new StreamingTcpWindowSize(utcTime, ProviderInstanceIdentity, value);
                Send(LatestStreamingTcpWindowSize);
            }
        }

        /// <summary>
        /// Once this has run, a following CreateStreamingTcpWindowSizeIfChanged call with the old
        /// value still sends only if the stored value-less element fails IsNotNullAndInContext.
        /// </summary>
        protected void CreateStreamingTcpWindowSizeOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingTcpWindowSize != null && LatestStreamingTcpWindowSize.InContext)
            {
                LatestStreamingTcpWindowSize = new StreamingTcpWindowSize(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingTcpWindowSize);
            }
        }
    
        protected StreamingTcpWindowSize LatestStreamingTcpWindowSize { get; private set; }
        /// <summary>
        /// Throughput is created and sent on each call with no comparison against the latest
        /// element.
        /// </summary>
        protected void CreateStreamingEffectiveThroughput(UtcTime utcTime, Throughput value)
        {
            LatestStreamingEffectiveThroughput = new StreamingEffectiveThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingEffectiveThroughput);
        }

        protected void CreateStreamingEffectiveThroughputOutOfContext(UtcTime utcTime)
        {
            if ((LatestStreamingEffectiveThroughput != null) && 
                LatestStreamingEffectiveThroughput.InContext)
            {
                LatestStreamingEffectiveThroughput = new StreamingEffectiveThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingEffectiveThroughput);
            }
        }
    
        protected StreamingEffectiveThroughput LatestStreamingEffectiveThroughput { get; private set; }
        /// <summary>
        /// Int32 equality is exact, so any different count, including a drop to 0, triggers a new
        /// element.
        /// </summary>
        protected void CreateStreamingAudioStreamCountIfChanged(UtcTime utcTime, Int32 value)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestStreamingAudioStreamCount) ||
                !LatestStreamingAudioStreamCount.Value.Equals(value))
            {
                LatestStreamingAudioStreamCount = new StreamingAudioStreamCount(utcTime, ProviderInstanceIdentity, value);
                Send(LatestStreamingAudioStreamCount);
            }
        }

        /// <summary>
        /// Sends one value-less audio stream count element, and only while the latest one is in
        /// context.
        /// </summary>
        protected void CreateStreamingAudioStreamCountOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioStreamCount != null && LatestStreamingAudioStreamCount.InContext)
            {
                LatestStreamingAudioStreamCount = new StreamingAudioStreamCount(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioStreamCount);
            }
        }
    
        protected StreamingAudioStreamCount LatestStreamingAudioStreamCount { get; private set; }
        /// <summary>
        /// Same change-only rule as the audio stream count, applied to the video stream count.
        /// </summary>
        protected void CreateStreamingVideoStreamCountIfChanged(UtcTime utcTime, Int32 value)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestStreamingVideoStreamCount) ||
                !LatestStreamingVideoStreamCount.Value.Equals(value))
            {
                LatestStreamingVideoStreamCount = new StreamingVideoStreamCount(utcTime, ProviderInstanceIdentity, value);
                Send(LatestStreamingVideoStreamCount);
            }
        }

        /// <summary>
        /// Leaves the video stream count out of context at most once until a valued element is sent
        /// again.
        /// </summary>
        protected void CreateStreamingVideoStreamCountOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoStreamCount != null && LatestStreamingVideoStreamCount.InContext)
            {
                LatestStreamingVideoStreamCount = new StreamingVideoStreamCount(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoStreamCount);
            }
        }
    
        /// <summary>
        /// Holds the last video stream count element sent, valued or not, and stays null until the
        /// first create call.
        /// </summary>
        protected StreamingVideoStreamCount LatestStreamingVideoStreamCount { get; private set; }
        #endregion
    }
}
