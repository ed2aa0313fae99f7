/*
 * Keeps the latest GSM timeslot elements sent for uplink and for downlink, and sends a new element
 * only when a value differs from that latest one or context is lost. Derived classes pass the
 * current list of used timeslots or channel types to the IfChanged methods. A used-timeslot update
 * first sends the count of used timeslots, which has its own change check, and then sends the used
 * list together with a bitmask element built from the same list. The OutOfContext methods send
 * elements without a value, but only when the latest element is set and still in context. The
 * Latest properties are the shared state: each is replaced just before it is sent and is the
 * reference for the next comparison.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotNumberOfUsedDownlink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotUsageBitmaskDownlink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotChannelTypeDownlink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotNumberOfUsedUplink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotChannelTypeUplink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotUsageBitmaskUplink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotUsedUplink)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotUsedDownlink)]
    public abstract class GsmTimeslotUsedComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Unlike the channel type methods, an empty list does not go to the out-of-context path.
        /// It still sends a count of 0, and then elements without a value for the used list and the
        /// bitmask.
        /// </summary>
        protected void CreateTimeslotUsedUplinkIfChanged(NORRIRA.DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<byte> value)
        {
            // When nothing has been sent yet, or the latest element is out of context, the
            // comparison is skipped, so the first call always sends. A comparison result of 0
            // counts as no change.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotUsedUplink) && NORRIRA.Refinement.Utility.ListComparer.CompareEnumerables<byte>(this.LatestGsmTimeslotUsedUplink.Value, value) == 0)
            {
                // No change, same value already sent, don't sent again
            }
            else
            {
                // The number of used timeslots serves as the count element's value and also picks
                // between elements with and without a value.
                byte shortId = (byte)value.Count<byte>();

                // The count is sent before the list and bitmask, and only if it differs from the
                // latest count. Example: going from {1,2} to {3,4} resends the list and bitmask
                // but not the count, which is 2 both times.
                CreateTimeslotCountUplinkIfChanged(utcTime, shortId);

                // A non-empty list fills both elements from the same values, so the bitmask always
                // matches the used list it was sent with.
                if (shortId > 0)
                {
                    this.LatestGsmTimeslotUsedUplink = new NORRIRA.InformationElement.GsmTimeslotUsedUplink(utcTime, this.ProviderInstanceIdentity, value);
                    this.LatestGsmTimeslotUsageBitmaskUplink = new NORRIRA.InformationElement.GsmTimeslotUsageBitmaskUplink(utcTime, this.ProviderInstanceIdentity, value);
                }
                else
                {
                    // An empty list gives elements built without a value, in place of elements
                    // holding an empty list.
                    this.LatestGsmTimeslotUsedUplink = new NORRIRA.InformationElement.GsmTimeslotUsedUplink(utcTime, this.ProviderInstanceIdentity);
                    this.LatestGsmTimeslotUsageBitmaskUplink = new NORRIRA.InformationElement.GsmTimeslotUsageBitmaskUplink(utcTime, this.ProviderInstanceIdentity);
                }

                // Both are sent every time the list changes, even when only one of them would
                // differ, so receivers get them as a pair.
                base.Send(this.LatestGsmTimeslotUsedUplink);
                base.Send(this.LatestGsmTimeslotUsageBitmaskUplink);
            }
        }

        /// <summary>
        /// The count is handled first and on its own check, so it can be reset even when the
        /// used-list element is already null or out of context.
        /// </summary>
        protected void CreateTimeslotUsedUplinkOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            CreateNumerOfUsedTimeslotsUplinkOutOfContext(utcTime);

            // Only the used-list element's context is checked. The bitmask has no check of its own
            // and is reset together with it.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotUsedUplink))
            {
                this.LatestGsmTimeslotUsedUplink = new GsmTimeslotUsedUplink(utcTime, this.ProviderInstanceIdentity);
                this.LatestGsmTimeslotUsageBitmaskUplink = new GsmTimeslotUsageBitmaskUplink(utcTime, this.ProviderInstanceIdentity);
                base.Send(this.LatestGsmTimeslotUsedUplink);
                base.Send(this.LatestGsmTimeslotUsageBitmaskUplink);
            }
        }


        /// <summary>
        /// An empty channel type list is treated as a loss of context and handed to the
        /// out-of-context method, so no element holding an empty list is ever sent.
        /// </summary>
        protected void CreateTimeslotChannelTypeUplinkIfChanged(NORRIRA.DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<byte> value)
        {
            if (value.Any())
            {
                // As with the used lists, nothing is compared when the latest element is null or
                // out of context, so the new value is always sent then.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotChannelTypeUplink) && NORRIRA.Refinement.Utility.ListComparer.CompareEnumerables<byte>(this.LatestGsmTimeslotChannelTypeUplink.Value, value) == 0)
                {
                    // No change, same value already sent, don't sent again
                }
                else
                {
                    this.LatestGsmTimeslotChannelTypeUplink = new NORRIRA.InformationElement.GsmTimeslotChannelTypeUplink(utcTime, base.ProviderInstanceIdentity, value);
                    Send(this.LatestGsmTimeslotChannelTypeUplink);
                }
            }
            else
            {
                CreateTimeslotChannelTypeUplinkOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Sends a channel type element without a value, only when the latest one is set and in
        /// context, so nothing is sent while it is null or already out of context.
        /// </summary>
        protected void CreateTimeslotChannelTypeUplinkOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotChannelTypeUplink))
            {
                this.LatestGsmTimeslotChannelTypeUplink = new NORRIRA.InformationElement.GsmTimeslotChannelTypeUplink(utcTime, base.ProviderInstanceIdentity);
                Send(this.LatestGsmTimeslotChannelTypeUplink);
            }
        }


        /// <summary>
        /// Mirrors the uplink method step by step, using the downlink count, list and bitmask
        /// properties: count first, then list and bitmask as a pair.
        /// </summary>
        protected void CreateTimeslotUsedDownlinkIfChanged(NORRIRA.DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<byte> value)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotUsedDownlink) && NORRIRA.Refinement.Utility.ListComparer.CompareEnumerables<byte>(this.LatestGsmTimeslotUsedDownlink.Value, value) == 0)
            {
                // No change, same value already sent, don't sent again
            }
            else
            {
                byte shortId = (byte)value.Count<byte>();

                CreateTimeslotCountDownlinkIfChanged(utcTime, shortId);

                if (shortId > 0)
                {
                    this.LatestGsmTimeslotUsedDownlink = new NORRIRA.InformationElement.GsmTimeslotUsedDownlink(utcTime, this.ProviderInstanceIdentity, value);
                    this.LatestGsmTimeslotUsageBitmaskDownlink = new NORRIRA.InformationElement.GsmTimeslotUsageBitmaskDownlink(utcTime, this.ProviderInstanceIdentity, value);
                }
                else
                {
                    this.LatestGsmTimeslotUsedDownlink = new NORRIRA.InformationElement.GsmTimeslotUsedDownlink(utcTime, this.ProviderInstanceIdentity);
                    this.LatestGsmTimeslotUsageBitmaskDownlink = new NORRIRA.InformationElement.GsmTimeslotUsageBitmaskDownlink(utcTime, this.ProviderInstanceIdentity);
                }

                base.Send(this.LatestGsmTimeslotUsedDownlink);
                base.Send(this.LatestGsmTimeslotUsageBitmaskDownlink);
            }
        }

        /// <summary>
        /// Mirrors the uplink out-of-context path: the downlink count is reset on its own check,
        /// then the list and bitmask are reset together.
        /// </summary>
        protected void CreateTimeslotUsedDownlinkOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            CreateNumerOfUsedTimeslotsDownlinkOutOfContext(utcTime);

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotUsedDownlink))
            {
                this.LatestGsmTimeslotUsedDownlink = new NORRIRA.InformationElement.GsmTimeslotUsedDownlink(utcTime, this.ProviderInstanceIdentity);
                this.LatestGsmTimeslotUsageBitmaskDownlink = new NORRIRA.InformationElement.GsmTimeslotUsageBitmaskDownlink(utcTime, this.ProviderInstanceIdentity);
                base.Send(this.LatestGsmTimeslotUsedDownlink);
                base.Send(this.LatestGsmTimeslotUsageBitmaskDownlink);
            }
        }


        /// <summary>
        /// Mirrors the uplink channel type method: an empty list goes to the out-of-context path
        /// and a changed list is sent.
        /// </summary>
        protected void CreateTimeslotChannelTypeDownlinkIfChanged(NORRIRA.DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<byte> value)
        {
            if (value.Any())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotChannelTypeDownlink) && NORRIRA.Refinement.Utility.ListComparer.CompareEnumerables<byte>(this.LatestGsmTimeslotChannelTypeDownlink.Value, value) == 0)
                {
                    // No change, same value already sent, don't sent again
                }
                else
                {   this.LatestGsmTimeslotChannelTypeDownlink = new NORRIRA.InformationElement.GsmTimeslotChannelTypeDownlink(utcTime, base.ProviderInstanceIdentity, value);
                    this.Send(this.LatestGsmTimeslotChannelTypeDownlink);
                }
            }
            else
            {
                CreateTimeslotChannelTypeDownlinkOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Sends a downlink channel type element without a value, only when the latest one is set
        /// and in context.
        /// </summary>
        protected void CreateTimeslotChannelTypeDownlinkOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmTimeslotChannelTypeDownlink))
            {
                this.LatestGsmTimeslotChannelTypeDownlink = new NORRIRA.InformationElement.GsmTimeslotChannelTypeDownlink(utcTime, base.ProviderInstanceIdentity);

                Send(this.LatestGsmTimeslotChannelTypeDownlink);
            }
        }



        /// <summary>
        /// The getters are protected and the setters private, so derived classes can read the
        /// latest elements while only these methods replace them, which keeps the change checks
        /// consistent.
        /// </summary>
        protected NORRIRA.InformationElement.GsmTimeslotUsedDownlink LatestGsmTimeslotUsedDownlink { get; private set; }
        protected NORRIRA.InformationElement.GsmTimeslotUsedUplink LatestGsmTimeslotUsedUplink { get; private set; }

        protected NORRIRA.InformationElement.GsmNumberOfUsedTimeslotsDownlink LatestGsmNumberOfUsedTimeslotsDownlink { get; private set; }
        protected NORRIRA.InformationElement.GsmNumberOfUsedTimeslotsUplink LatestGsmNumberOfUsedTimeslotsUplink { get; private set; }

        protected NORRIRA.InformationElement.GsmTimeslotChannelTypeDownlink LatestGsmTimeslotChannelTypeDownlink { get; private set; }
        protected NORRIRA.InformationElement.GsmTimeslotChannelTypeUplink LatestGsmTimeslotChannelTypeUplink { get; private set; }

        /// <summary>
        /// The bitmask properties are written and sent but never compared here; change detection
        /// for them relies on the used-list properties.
        /// </summary>
        protected NORRIRA.InformationElement.GsmTimeslotUsageBitmaskDownlink LatestGsmTimeslotUsageBitmaskDownlink { get; private set; }

        protected NORRIRA.InformationElement.GsmTimeslotUsageBitmaskUplink LatestGsmTimeslotUsageBitmaskUplink { get; private set; }

        /// <summary>
        /// Compares the new count with the latest count's value. Example: a latest in-context count
        /// of 3 and a new count of 3 sends nothing, while a new count of 4 replaces and sends it.
        /// </summary>
        private void CreateTimeslotCountUplinkIfChanged(NORRIRA.DataModel.UtcTime utcTime, byte timeslotCount)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmNumberOfUsedTimeslotsUplink) && LatestGsmNumberOfUsedTimeslotsUplink.Value == timeslotCount)
            {
                // No change, same value already sent, don't sent again
            }
            else
            {
                LatestGsmNumberOfUsedTimeslotsUplink = new GsmNumberOfUsedTimeslotsUplink(utcTime, base.ProviderInstanceIdentity, timeslotCount);
                Send(LatestGsmNumberOfUsedTimeslotsUplink);
            }
        }

        /// <summary>
        /// Same as the uplink count check, applied to the downlink count property.
        /// </summary>
        private void CreateTimeslotCountDownlinkIfChanged(NORRIRA.DataModel.UtcTime utcTime, byte timeslotCount)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmNumberOfUsedTimeslotsDownlink) && LatestGsmNumberOfUsedTimeslotsDownlink.Value == timeslotCount)
            {
                // No change, same value already sent, don't sent again
            }
            else
            {
                LatestGsmNumberOfUsedTimeslotsDownlink = new GsmNumberOfUsedTimeslotsDownlink(utcTime, base.ProviderInstanceIdentity, timeslotCount);
                Send(LatestGsmNumberOfUsedTimeslotsDownlink);
            }
        }


        /// <summary>
        /// Sends a count element without a value, only when the latest count is set and in context.
        /// It is called at the start of the uplink used-timeslot out-of-context path.
        /// </summary>
        private void CreateNumerOfUsedTimeslotsUplinkOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmNumberOfUsedTimeslotsUplink))
            {
                this.LatestGsmNumberOfUsedTimeslotsUplink = new GsmNumberOfUsedTimeslotsUplink(utcTime, base.ProviderInstanceIdentity);
                Send(LatestGsmNumberOfUsedTimeslotsUplink);
            }
        }

        /// <summary>
        /// Downlink counterpart, called at the start of the downlink used-timeslot out-of-context
        /// path.
        /// </summary>
        private void CreateNumerOfUsedTimeslotsDownlinkOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmNumberOfUsedTimeslotsDownlink))
            {
                this.LatestGsmNumberOfUsedTimeslotsDownlink = new GsmNumberOfUsedTimeslotsDownlink(utcTime, base.ProviderInstanceIdentity);
                Send(LatestGsmNumberOfUsedTimeslotsDownlink);
            }
        }
    }
}
