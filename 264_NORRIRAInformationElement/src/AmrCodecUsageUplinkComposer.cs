/*
 * Uplink counterpart of the downlink composer. A derived composer feeds the
 * AmrCodecUsageCalculator owned here, then calls CreateAmrCodecUsageFromCalculator. That method
 * either sends an AmrCodecUsageUplink holding one AmrCodec per mode, or falls back to an
 * out-of-context element. LatestAmrCodecUsageUplink keeps the last element sent and is checked so
 * that out-of-context messages are sent only once per transition.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.AmrCodecUsageUplinkDescriptor)]
    public abstract class AmrCodecUsageUplinkComposer : Composer
    {
        #region Private members

        /// <summary>
        /// Assigned only in the constructor; the same calculator instance serves every call.
        /// </summary>
        private readonly AmrCodecUsageCalculator amrCodecUsageCalculator;

        #endregion

        #region Protected methods

        protected void CreateAmrCodecUsageUplink(UtcTime utcTime, Dictionary<Int32, AmrCodec> value)
        {
            // Update current
            LatestAmrCodecUsageUplink = new AmrCodecUsageUplink(
                utcTime,
                ProviderInstanceIdentity,
                value);

            // Forward latest message
            Send(LatestAmrCodecUsageUplink);
        }

        protected void CreateAmrCodecUsageUplinkOutOfContext(UtcTime utcTime)
        {
            // Sends nothing when no element has been sent yet or the last one was already out of
            // context. Repeated empty periods therefore yield a single out-of-context message.
            if (LatestAmrCodecUsageUplink != null && LatestAmrCodecUsageUplink.InContext)
            {
                // Update current
                LatestAmrCodecUsageUplink = new AmrCodecUsageUplink(
                    utcTime,
                    ProviderInstanceIdentity);

                // Forward latest message
                Send(LatestAmrCodecUsageUplink);
            }
        }
        #endregion

        #region Protected properties

        protected AmrCodecUsageCalculator AmrCodecUsageCalculator
        {
            get { return amrCodecUsageCalculator; }
        }

        protected void CreateAmrCodecUsageFromCalculator(UtcTime utcTime)
        {
            // Set only when a mode entry is added, so an empty calculator or an empty usage result
            // both lead to the out-of-context step below.
            var isInContext = false;

            if (AmrCodecUsageCalculator.Count > 0)
            {
                var sendValue = new Dictionary<Int32, AmrCodec>();

                var modeUsage = AmrCodecUsageCalculator.CalculateUsage();

                foreach (var key in modeUsage.Keys)
                {
                    // The key is cast to Int32 for the element's dictionary, and each usage value
                    // is wrapped in a new AmrCodec.
                    sendValue.Add((Int32)key, new AmrCodec(modeUsage[key]));
                    isInContext = true;
                }

                // Create measurement
                CreateAmrCodecUsageUplink(
                    utcTime,
                    sendValue);
            }

            if (!isInContext)
            {
                CreateAmrCodecUsageUplinkOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Replaced only by the two Create methods, always just before the new element is sent.
        /// </summary>
        protected AmrCodecUsageUplink LatestAmrCodecUsageUplink { get; private set; }

        #endregion

        #region Constructor

        protected AmrCodecUsageUplinkComposer()
        {
            this.amrCodecUsageCalculator = new AmrCodecUsageCalculator();
        }

        #endregion
    }
}
