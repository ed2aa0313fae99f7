/*
 * Turns raw values for five packet-data quality-of-service fields into information elements and
 * sends one only when its value actually changes. Each field keeps the last element this class
 * sent. A subclass passes a new value to the matching IfChanged method. That method sends a new
 * element if nothing has been sent yet, if the last one is out of context, or if the value differs
 * from the last one. CreateAllOutOfContext ends every field that is still in context by sending an
 * element built without a value. Each method stores the new element before it sends it.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// One identity for each of the five fields; each matches one of the latest-element fields
    /// below.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServiceReliabilityClass)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServiceDelayClass)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServicePrecedenceClass)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServicePeakThroughput)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServiceMeanThroughput)]
    public abstract class PdpQualityOfServiceComposer : Composer
    {
        /// <summary>
        /// Each of these five fields holds the element most recently sent for its identity. It
        /// stays null until the first create, and only the private property setters write to it.
        /// </summary>
        private PdpQualityOfServiceReliabilityClass latestPdpQualityOfServiceReliabilityClass;
        private PdpQualityOfServicePrecedenceClass latestPdpQualityOfServicePrecedenceClass;
        private PdpQualityOfServiceDelayClass latestPdpQualityOfServiceDelayClass;
        private PdpQualityOfServiceMeanThroughput latestPdpQualityOfServiceMeanThroughput;
        private PdpQualityOfServicePeakThroughput latestPdpQualityOfServicePeakThroughput;

        /// <summary>
        /// Sends an element built without a value, time-stamped with utcTime, for every field whose
        /// last element is in context. It also replaces the stored element with that one.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // The null check skips fields that were never reported, so nothing is sent for them. A
            // field already out of context is skipped too, which avoids sending the same
            // out-of-context state twice.
            if(LatestPdpQualityOfServiceReliabilityClass != null && LatestPdpQualityOfServiceReliabilityClass.InContext)
            {
                // The stored element is replaced before Send, so the Latest property always names
                // the element that was last sent.
                LatestPdpQualityOfServiceReliabilityClass = new PdpQualityOfServiceReliabilityClass(utcTime, this.ProviderInstanceIdentity);
                Send(LatestPdpQualityOfServiceReliabilityClass);
            }

            if(LatestPdpQualityOfServicePrecedenceClass != null && LatestPdpQualityOfServicePrecedenceClass.InContext)
            {
                LatestPdpQualityOfServicePrecedenceClass = new PdpQualityOfServicePrecedenceClass(utcTime, this.ProviderInstanceIdentity);
                Send(LatestPdpQualityOfServicePrecedenceClass);
            }

            if (LatestPdpQualityOfServiceDelayClass != null && LatestPdpQualityOfServiceDelayClass.InContext)
            {
                LatestPdpQualityOfServiceDelayClass = new PdpQualityOfServiceDelayClass(utcTime, this.ProviderInstanceIdentity);
                Send(LatestPdpQualityOfServiceDelayClass);
            }

            if (LatestPdpQualityOfServiceMeanThroughput != null && LatestPdpQualityOfServiceMeanThroughput.InContext)
            {
                LatestPdpQualityOfServiceMeanThroughput = new PdpQualityOfServiceMeanThroughput(utcTime, this.ProviderInstanceIdentity);
                Send(LatestPdpQualityOfServiceMeanThroughput);
            }

            if (LatestPdpQualityOfServicePeakThroughput != null && LatestPdpQualityOfServicePeakThroughput.InContext)
            {
                LatestPdpQualityOfServicePeakThroughput = new PdpQualityOfServicePeakThroughput(utcTime, this.ProviderInstanceIdentity);
                Send(LatestPdpQualityOfServicePeakThroughput);
            }
        }

        /// <summary>
        /// Sends a reliability class element only on a change. For example, if the stored value is
        /// [2, null] and in context, passing [2, null] sends nothing, while passing [3] sends a new
        /// element.
        /// </summary>
        protected void CreateReliabilityClassIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            // The null test comes first so that InContext and Value are never read on a null
            // reference. A nonzero comparison result counts as a change, and being out of context
            // forces a send even when the values are equal.
            if (this.LatestPdpQualityOfServiceReliabilityClass == null || !LatestPdpQualityOfServiceReliabilityClass.InContext || 0 != ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpQualityOfServiceReliabilityClass.Value, value))
            {
                CreateReliabilityClass(utcTime, value);
            }
        }

        /// <summary>
        /// Follows the same change rule as the reliability class, applied to the precedence class
        /// field.
        /// </summary>
        protected void CreatePrecedenceClassIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            if (this.LatestPdpQualityOfServicePrecedenceClass == null || !LatestPdpQualityOfServicePrecedenceClass.InContext || 0 != ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpQualityOfServicePrecedenceClass.Value, value))
            {
                CreatePrecedenceClass(utcTime, value);
            }
        }

        /// <summary>
        /// Follows the same change rule, applied to the delay class field.
        /// </summary>
        protected void CreateDelayClassIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            if (this.LatestPdpQualityOfServiceDelayClass == null || !LatestPdpQualityOfServiceDelayClass.InContext || 0 != ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpQualityOfServiceDelayClass.Value, value))
            {
                CreateDelayClass(utcTime, value);
            }
        }

        /// <summary>
        /// Follows the same change rule, applied to the mean throughput field.
        /// </summary>
        protected void CreateMeanThroughputIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            if (this.LatestPdpQualityOfServiceMeanThroughput == null || !LatestPdpQualityOfServiceMeanThroughput.InContext || 0 != ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpQualityOfServiceMeanThroughput.Value, value))
            {
                CreateMeanThroughput(utcTime, value);
            }
        }

        /// <summary>
        /// Follows the same change rule, applied to the peak throughput field.
        /// </summary>
        protected void CreatePeakThroughputIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            if (this.LatestPdpQualityOfServicePeakThroughput == null || !LatestPdpQualityOfServicePeakThroughput.InContext || 0 != ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpQualityOfServicePeakThroughput.Value, value))
            {
                CreatePeakThroughput(utcTime, value);
            }
        }

        /// <summary>
        /// Subclasses can read this property, but only this class's create methods can change it.
        /// </summary>
        protected PdpQualityOfServiceReliabilityClass LatestPdpQualityOfServiceReliabilityClass
        {
            get
            {
                return this.latestPdpQualityOfServiceReliabilityClass;
            }

            private set
            {
                this.latestPdpQualityOfServiceReliabilityClass = value;
            }
        }

        protected PdpQualityOfServicePrecedenceClass LatestPdpQualityOfServicePrecedenceClass
        {
            get
            {
                return this.latestPdpQualityOfServicePrecedenceClass;
            }

            private set
            {
                this.latestPdpQualityOfServicePrecedenceClass = value;
            }
        }

        protected PdpQualityOfServiceDelayClass LatestPdpQualityOfServiceDelayClass
        {
            get
            {
                return this.latestPdpQualityOfServiceDelayClass;
            }

            private set
            {
                this.latestPdpQualityOfServiceDelayClass = value;
            }
        }

        protected PdpQualityOfServiceMeanThroughput LatestPdpQualityOfServiceMeanThroughput
        {
            get
            {
                return this.latestPdpQualityOfServiceMeanThroughput;
            }

            private set
            {
                this.latestPdpQualityOfServiceMeanThroughput = value;
            }
        }

        protected PdpQualityOfServicePeakThroughput LatestPdpQualityOfServicePeakThroughput
        {
            get
            {
                return this.latestPdpQualityOfServicePeakThroughput;
            }

            private set
            {
                this.latestPdpQualityOfServicePeakThroughput = value;
            }
        }

        /// <summary>
        /// Builds the element from the value list and stores it before sending it. The four private
        /// methods below follow the same pattern for their own fields.
        /// </summary>
        private void CreateReliabilityClass(UtcTime utcTime, IEnumerable<byte?> value)
        {
            LatestPdpQualityOfServiceReliabilityClass = new PdpQualityOfServiceReliabilityClass(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestPdpQualityOfServiceReliabilityClass);
        }

        private void CreatePrecedenceClass(UtcTime utcTime, IEnumerable<byte?> value)
        {
            LatestPdpQualityOfServicePrecedenceClass = new PdpQualityOfServicePrecedenceClass(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestPdpQualityOfServicePrecedenceClass);
        }

        private void CreateDelayClass(UtcTime utcTime, IEnumerable<byte?> value)
        {
            LatestPdpQualityOfServiceDelayClass = new PdpQualityOfServiceDelayClass(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestPdpQualityOfServiceDelayClass);
        }

        private void CreateMeanThroughput(UtcTime utcTime, IEnumerable<byte?> value)
        {
            LatestPdpQualityOfServiceMeanThroughput = new PdpQualityOfServiceMeanThroughput(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestPdpQualityOfServiceMeanThroughput);
        }

        private void CreatePeakThroughput(UtcTime utcTime, IEnumerable<byte?> value)
        {
            LatestPdpQualityOfServicePeakThroughput = new PdpQualityOfServicePeakThroughput(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestPdpQualityOfServicePeakThroughput);
        }
    }
}
