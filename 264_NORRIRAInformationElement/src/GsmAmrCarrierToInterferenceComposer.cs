/*
 * Base class for composers that build and send the current, minimum and maximum
 * carrier-to-interference information elements. Each value method builds an element from the given
 * time, the composer's ProviderInstanceIdentity and the value, stores it as the latest of its
 * kind, then sends it. Each out-of-context method sends a value-less element only when a latest
 * element exists and is still in context. This means nothing is sent before the first value, and
 * repeated calls send one marker until a new value arrives. The three Latest properties are the
 * state these methods share; subclasses decide when to call them.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Lists the three element identities whose elements this composer's methods create.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.Speech_Quality__Carrier_To_Interference)]
    [ComposesInformationElement(InformationElementIdentity.Speech_Quality__Carrier_To_Interference_Max)]
    [ComposesInformationElement(InformationElementIdentity.Speech_Quality__Carrier_To_Interference_Min)]
    public abstract class GsmAmrCarrierToInterferenceComposer : Composer
    {
        protected void CreateGsmAmrCarrierToInterference(UtcTime utcTime, int value)
        {
            // The latest element is stored before sending, so the out-of-context methods can later
            // check it through InContext.
            this.LatestGsmAmrCarrierToInterference = new GsmAmrCarrierToInterference(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmAmrCarrierToInterference);
        }

        protected void CreateGsmAmrCarrierToInterferenceMin(UtcTime utcTime, int value)
        {
            this.LatestGsmAmrCarrierToInterferenceMin = new GsmAmrCarrierToInterferenceMin(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmAmrCarrierToInterferenceMin);
        }

        protected void CreateGsmAmrCarrierToInterferenceMax(UtcTime utcTime, int value)
        {
            this.LatestGsmAmrCarrierToInterferenceMax = new GsmAmrCarrierToInterferenceMax(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestGsmAmrCarrierToInterferenceMax);

        }
        protected void CreateGsmAmrCarrierToInterferenceOutOfContext(UtcTime utcTime)
        {
            // No element has been sent yet, so there is no context to leave and nothing is sent.
            if (null != this.LatestGsmAmrCarrierToInterference)
            {
                // If the latest element is already the out-of-context one, the call does nothing,
                // so back-to-back calls send one marker.
                if (LatestGsmAmrCarrierToInterference.InContext)
                {
                    // Built without a value; it replaces the latest element, so the next
                    // out-of-context call finds it and stops.
                    this.LatestGsmAmrCarrierToInterference = new GsmAmrCarrierToInterference(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestGsmAmrCarrierToInterference);
                }
            }
        }
        protected void CreateGsmAmrCarrierToInterferenceMinOutOfContext(UtcTime utcTime)
        {
            // Same guard as for the current value, applied to the minimum element.
            if (null != this.LatestGsmAmrCarrierToInterferenceMin)
            {
                if (LatestGsmAmrCarrierToInterferenceMin.InContext)
                {
                    this.LatestGsmAmrCarrierToInterferenceMin = new GsmAmrCarrierToInterferenceMin(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestGsmAmrCarrierToInterferenceMin);
                }
            }
        }
        protected void CreateGsmAmrCarrierToInterferenceMaxOutOfContext(UtcTime utcTime)
        {
            // Same guard as for the current value, applied to the maximum element.
            if (null != this.LatestGsmAmrCarrierToInterferenceMax)
            {
                if (LatestGsmAmrCarrierToInterferenceMax.InContext)
                {
                    this.LatestGsmAmrCarrierToInterferenceMax = new GsmAmrCarrierToInterferenceMax(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestGsmAmrCarrierToInterferenceMax);
                }
            }

        }

        /// <summary>
        /// Null until the first create call, and set only by this class's methods.
        /// </summary>
        protected GsmAmrCarrierToInterference LatestGsmAmrCarrierToInterference { get; private set; }
        protected GsmAmrCarrierToInterferenceMin LatestGsmAmrCarrierToInterferenceMin { get; private set; }
        protected GsmAmrCarrierToInterferenceMax LatestGsmAmrCarrierToInterferenceMax { get; private set; }
    }
}
