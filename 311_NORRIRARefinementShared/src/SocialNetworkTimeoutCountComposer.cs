/*
 * Declares abstract composer bases. Each extends the same-named NORRIRA.InformationElement
 * composer and adds handling for the equipment disconnect information element. Each class exposes
 * a protected composer task, built with ComposerTaskBuilder, that receives EquipmentDisconnect
 * elements passing an identity check and sends them to a private handler. The handler passes the
 * element's UtcTime to one or more inherited out-of-context creation methods. The social network
 * and streaming handlers first require IsValid; the bandwidth measurement handlers do not.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Declares EquipmentDisconnect as this composer's dependency, which is also the only element
    /// type its task receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SocialNetworkWeiboSuccessCountComposer : NORRIRA.InformationElement.SocialNetworkWeiboSuccessCountComposer
    {
        /// <summary>
        /// The getter runs the builder on every read. The result is a Choice with a single branch,
        /// so the only input this task matches is a qualifying EquipmentDisconnect.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The element must be typed EquipmentDisconnect and also report the
                // EquipmentDisconnect identity through IsInformationElement; other input does not
                // match this branch.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Gated on IsValid: an invalid disconnect returns without calling anything, so it produces
        /// no output from this composer.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                // The disconnect's UtcTime is the only argument passed on, so the out-of-context
                // call is tied to the disconnect's time.
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same receive-and-gate pattern as the Weibo success count composer above, applied to the
    /// failure count base class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SocialNetworkWeiboFailureCountComposer : NORRIRA.InformationElement.SocialNetworkWeiboFailureCountComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// An invalid disconnect is ignored; a valid one passes its UtcTime to the inherited
        /// CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same pattern again, for the Weibo timeout count base class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SocialNetworkWeiboTimeoutCountComposer : NORRIRA.InformationElement.SocialNetworkWeiboTimeoutCountComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same pattern, applied to the social network log-on success count base class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SocialNetworkLogOnSuccessCountComposer : NORRIRA.InformationElement.SocialNetworkLogOnSuccessCountComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same pattern, applied to the Weibo total duration base class; the handler still calls only
    /// CreateOutOfContext.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SocialNetworkWeiboTotalDurationComposer : NORRIRA.InformationElement.SocialNetworkWeiboTotalDurationComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// One disconnect here fans out into many inherited creation calls instead of a single
    /// CreateOutOfContext.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class StreamingNetworkCentricComposer : NORRIRA.InformationElement.StreamingNetworkCentricComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Nothing is created unless IsValid holds; when it does, all eleven calls below run.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                // Each of the eleven calls receives the same UtcTime, so every streaming metric
                // created for one disconnect shares its timestamp. A new metric needs its own call
                // added to this list.
                this.CreateStreamingVideoInterruptionDurationOutOfContext(ie.UtcTime);
                this.CreateStreamingVideoInterruptionCountOutOfContext(ie.UtcTime);
                this.CreateStreamingPlayoutBufferFillRateOutOfContext(ie.UtcTime);
                this.CreateStreamingPlayoutBufferEmptyRateOutOfContext(ie.UtcTime);
                this.CreateStreamingPlayoutBufferDeltaRateOutOfContext(ie.UtcTime);
                this.CreateStreamingPlayoutBufferEmptyProportionOutOfContext(ie.UtcTime);
                this.CreateStreamingPlayoutBufferRebufferingProportionOutOfContext(ie.UtcTime);
                // The TCP window size, throughput and stream count calls run last, with the same
                // timestamp as the buffer metrics above.
                this.CreateStreamingTcpWindowSizeOutOfContext(ie.UtcTime);
                this.CreateStreamingEffectiveThroughputOutOfContext(ie.UtcTime);
                this.CreateStreamingAudioStreamCountOutOfContext(ie.UtcTime);
                this.CreateStreamingVideoStreamCountOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Like the other streaming base, but its task is built without the Choice wrapper.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class StreamingPlayerSessionComposer : NORRIRA.InformationElement.StreamingPlayerSessionComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Returns the Receive task itself rather than a one-branch Choice. The matching
                // rule is the same type and identity check used elsewhere.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect);
            }
        }
        /// <summary>
        /// A valid disconnect triggers two inherited creation calls; an invalid one triggers none.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                // Both failure ratio calls use the disconnect's UtcTime, in the order download
                // transfer then service IP access.
                this.CreateStreamingPlayerDownloadDataTransferFailureRatioOutOfContext(ie.UtcTime);
                this.CreateStreamingPlayerServiceIPAccessFailureRatioOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// The bandwidth measurement bases name their task SharedComposerTask instead of
    /// BaseComposerTask; the task itself is built the same way.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AvailableBandwidthMeasurementsDownlinkTripTimeComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsDownlinkTripTimeComposer
    {
        /// <summary>
        /// Built on each read as a Choice holding one EquipmentDisconnect receive branch.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// There is no IsValid check. Every disconnect that passes the identity predicate reaches
        /// CreateOutOfContext, because the inner braces are a plain block with no condition.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            {
                // Passes the disconnect's UtcTime to the inherited CreateOutOfContext.
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same ungated pattern as the downlink trip time composer, for the downlink packet loss base
    /// class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AvailableBandwidthMeasurementsPacketLossDownlinkComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsPacketLossDownlinkComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Any matched disconnect, valid or not, leads to one CreateOutOfContext call.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same ungated pattern, for the uplink packet loss base class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AvailableBandwidthMeasurementsPacketLossUplinkComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsPacketLossUplinkComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Runs CreateOutOfContext unconditionally for every matched disconnect.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same ungated pattern, for the round trip time base class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AvailableBandwidthMeasurementsRoundTripTimeComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsRoundTripTimeComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// No validity gate; the disconnect time goes straight to CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same ungated pattern, for the server measurement base class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AvailableBandwidthMeasurementsServerComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsServerComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Every matched disconnect produces one CreateOutOfContext call with its UtcTime.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }

    /// <summary>
    /// Same ungated pattern, for the downlink throughput base class, the last in this group.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AvailableBandwidthMeasurementsThroughputDownlinkComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsThroughputDownlinkComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Like the other bandwidth handlers, this skips IsValid and always passes the disconnect's
        /// UtcTime to CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            {
                this.CreateOutOfContext(ie.UtcTime);
          }
        }
    }
}
