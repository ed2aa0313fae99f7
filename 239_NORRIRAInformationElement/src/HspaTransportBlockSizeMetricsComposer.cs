#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base class providing the capability of sending statistics metrics from high speed downlink sharing channel
    /// transport block size measurement results.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeAverageCurrent)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeMinCurrent)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeMaxCurrent)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeMedianCurrent)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeAverageAccumulated)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeMinAccumulated)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeMaxAccumulated)]
    [ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeMedianAccumulated)]
    public abstract class HspaTransportBlockSizeMetricsComposer : Composer
    {       
        /// <summary>
        /// Read once in the constructor and used as the starting coordinates for every keyed
        /// dictionary this class builds.
        /// </summary>
        private readonly Range<int> carrierRange;
        private readonly Range<int> mimoStreamRange;
        /// <summary>
        /// Each of these fields holds the last element sent for its type. The out of context
        /// methods check it to decide whether anything needs to be invalidated.
        /// </summary>
        private HspaTransportBlockSizeAverageAccumulated latestHspaTransportBlockSizeAverageAccumulated;
        private HspaTransportBlockSizeAverageCurrent latestHspaTransportBlockSizeAverageCurrent;
        private HspaTransportBlockSizeMaxAccumulated latestHspaTransportBlockSizeMaxAccumulated;
        private HspaTransportBlockSizeMaxCurrent latestHspaTransportBlockSizeMaxCurrent;
        private HspaTransportBlockSizeMedianAccumulated latestHspaTransportBlockSizeMedianAccumulated;
        private HspaTransportBlockSizeMedianCurrent latestHspaTransportBlockSizeMedianCurrent;
        private HspaTransportBlockSizeMinAccumulated latestHspaTransportBlockSizeMinAccumulated;
        private HspaTransportBlockSizeMinCurrent latestHspaTransportBlockSizeMinCurrent;

        /// <summary>
        /// Initializes a new instance of the HspaTransportBlockSizeMetricsComposer class.
        /// </summary>
        protected HspaTransportBlockSizeMetricsComposer()
        {
            // All eight element types share the carrier and stream ranges read from the average
            // current descriptor. Dimension 0 holds the carrier coordinate and dimension 1 the
            // MIMO stream coordinate, which matches the order of the coordinate arrays built in
            // the update helpers.
            this.carrierRange = HspaTransportBlockSizeAverageCurrentDescriptor.Instance.GetValidDimensionCoordinateRange(0);
            this.mimoStreamRange = HspaTransportBlockSizeAverageCurrentDescriptor.Instance.GetValidDimensionCoordinateRange(1);
        }

        #region HSPA transport block size for FTP logform measurements

        /// <summary>
        /// Method to create all out of context messages.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // Covers both current and accumulated statistics. Each call is independent and sends
            // only for types whose latest element is present and in context, so a type never sent
            // produces nothing here.
            this.CreateAverageAccumulatedOutOfContext(utcTime);
            this.CreateAverageCurrentOutOfContext(utcTime);
            this.CreateMaxAccumulatedOutOfContext(utcTime);
            this.CreateMaxCurrentOutOfContext(utcTime);
            this.CreateMedianAccumulatedOutOfContext(utcTime);
            this.CreateMedianCurrentOutOfContext(utcTime);
            this.CreateMinAccumulatedOutOfContext(utcTime);
            this.CreateMinCurrentOutOfContext(utcTime);
        }

        /// <summary>
        /// Method to create all current out of context messages.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateAllCurrentOutOfContext(UtcTime utcTime)
        {
            // Accumulated elements are left untouched here, so they keep their last values while
            // only the current ones are invalidated.
            this.CreateAverageCurrentOutOfContext(utcTime);
            this.CreateMaxCurrentOutOfContext(utcTime);
            this.CreateMedianCurrentOutOfContext(utcTime);
            this.CreateMinCurrentOutOfContext(utcTime);
        }

        #region HspaTransportBlockSizeAverageAccumulated

        /// <summary>
        /// Method to create a HspaTransportBlockSizeAverageAccumulated single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size average accumulated value</param>
        protected void CreateAverageAccumulatedSingleCarrierNonMimo(UtcTime utcTime, double? value)
        {
            // A null value sends nothing and leaves the latest element unchanged, so a gap in
            // measurements does not clear the previously sent value.
            if (value == null)
            {
                return;
            }
            // A non-MIMO single carrier value is stored under key 0 directly, without the
            // descriptor key calculation. The cast cannot fail because null has already returned.
            var dic = new Dictionary<int, double> { { 0, (double)value } };
            // The latest element is assigned before sending, so it already reflects this message
            // while Send runs.
            this.LatestHspaTransportBlockSizeAverageAccumulated = new HspaTransportBlockSizeAverageAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeAverageAccumulated);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeAverageAccumulated single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size average accumulated values</param>
        protected void CreateAverageAccumulatedSingleCarrierMimo(UtcTime utcTime, IEnumerable<double?> value)
        {
            // Unlike the single value overload, a null or all-null sequence still sends a message.
            // That message carries an empty dictionary and replaces the latest element.
            var dic = new Dictionary<int, double>();
            // Values fill successive MIMO streams of one carrier; see UpdateSingleCarrier for the
            // coordinate rule.
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeAverageAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeAverageAccumulated = new HspaTransportBlockSizeAverageAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeAverageAccumulated);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeAverageAccumulated multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size average accumulated values</param>
        protected void CreateAverageAccumulatedMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<double?> value)
        {
            // Same empty-dictionary behaviour as the MIMO overload when the sequence is null or
            // holds only nulls.
            var dic = new Dictionary<int, double>();
            // Values fill successive carriers on a single stream; see UpdateMultiCarrier for the
            // coordinate rule.
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeAverageAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeAverageAccumulated = new HspaTransportBlockSizeAverageAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeAverageAccumulated);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeAverageAccumulated message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateAverageAccumulatedOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element of this type was sent yet, or when the latest one is
            // already out of context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeAverageAccumulated))
            {
                return;
            }
            // The element built without values is the out of context message. Storing it as latest
            // means the next call is governed by this element's own in-context state rather than
            // by the earlier valued element.
            this.LatestHspaTransportBlockSizeAverageAccumulated = new HspaTransportBlockSizeAverageAccumulated(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeAverageAccumulated);
        }

        /// <summary>
        /// Gets or sets latest created HspaTransportBlockSizeAverageAccumulated information element.
        /// </summary>
        protected HspaTransportBlockSizeAverageAccumulated LatestHspaTransportBlockSizeAverageAccumulated
        {
            get
            {
                return this.latestHspaTransportBlockSizeAverageAccumulated;
            }
            // Only the create methods of this class change the latest element; derived classes can
            // read it but not replace it.
            private set
            {
                this.latestHspaTransportBlockSizeAverageAccumulated = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeAverageCurrent

        /// <summary>
        /// Method to create a HspaTransportBlockSizeAverageCurrent single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size average current value</param>
        protected void CreateAverageCurrentSingleCarrierNonMimo(UtcTime utcTime, double? value)
        {
            // Null sends nothing and keeps the previous current average, as for the accumulated
            // average.
            if (value == null)
            {
                return;
            }
            var dic = new Dictionary<int, double> { { 0, (double)value } };
            this.LatestHspaTransportBlockSizeAverageCurrent = new HspaTransportBlockSizeAverageCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeAverageCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeAverageCurrent single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size average current values</param>
        protected void CreateAverageCurrentSingleCarrierMimo(UtcTime utcTime, IEnumerable<double?> value)
        {
            // A null or all-null sequence still sends a message with an empty dictionary.
            var dic = new Dictionary<int, double>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeAverageCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeAverageCurrent = new HspaTransportBlockSizeAverageCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeAverageCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeAverageCurrent multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size average current values</param>
        protected void CreateAverageCurrentMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<double?> value)
        {
            var dic = new Dictionary<int, double>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeAverageCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeAverageCurrent = new HspaTransportBlockSizeAverageCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeAverageCurrent);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeAverageCurrent message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateAverageCurrentOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest current average or it is already out of
            // context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeAverageCurrent))
            {
                return;
            }
            // Storing the valueless element as latest makes later calls depend on its in-context
            // state.
            this.LatestHspaTransportBlockSizeAverageCurrent = new HspaTransportBlockSizeAverageCurrent(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeAverageCurrent);
        }

        /// <summary>
        /// Gets or sets latest created HspaTransportBlockSizeAverageCurrent information element.
        /// </summary>
        protected HspaTransportBlockSizeAverageCurrent LatestHspaTransportBlockSizeAverageCurrent
        {
            get
            {
                return this.latestHspaTransportBlockSizeAverageCurrent;
            }
            private set
            {
                this.latestHspaTransportBlockSizeAverageCurrent = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeMaxAccumulated

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMaxAccumulated single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size max accumulated value</param>
        protected void CreateMaxAccumulatedSingleCarrierNonMimo(UtcTime utcTime, int? value)
        {
            // Max, median and min statistics are carried as whole numbers, unlike the averages,
            // which are doubles.
            if (value == null)
            {
                return;
            }
            // Key 0 is used directly for the non-MIMO single carrier case; the cast follows the
            // null check above.
            var dic = new Dictionary<int, int> { { 0, (int)value } };
            this.LatestHspaTransportBlockSizeMaxAccumulated = new HspaTransportBlockSizeMaxAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMaxAccumulated);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMaxAccumulated single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size max accumulated values</param>
        protected void CreateMaxAccumulatedSingleCarrierMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            // A null or all-null sequence still sends a message with an empty dictionary.
            var dic = new Dictionary<int, int>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeMaxAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMaxAccumulated = new HspaTransportBlockSizeMaxAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMaxAccumulated);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMaxAccumulated multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size max accumulated values</param>
        protected void CreateMaxAccumulatedMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeMaxAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMaxAccumulated = new HspaTransportBlockSizeMaxAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMaxAccumulated);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeMaxAccumulated message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateMaxAccumulatedOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest accumulated max or it is already out of
            // context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeMaxAccumulated))
            {
                return;
            }
            this.LatestHspaTransportBlockSizeMaxAccumulated = new HspaTransportBlockSizeMaxAccumulated(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeMaxAccumulated);
        }

        /// <summary>
        /// Gets or sets latest created HspaTransportBlockSizeMaxAccumulated information element.
        /// </summary>
        protected HspaTransportBlockSizeMaxAccumulated LatestHspaTransportBlockSizeMaxAccumulated
        {
            get
            {
                return this.latestHspaTransportBlockSizeMaxAccumulated;
            }
            private set
            {
                this.latestHspaTransportBlockSizeMaxAccumulated = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeMaxCurrent

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMaxCurrent single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size max current value</param>
        protected void CreateMaxCurrentSingleCarrierNonMimo(UtcTime utcTime, int? value)
        {
            // Null sends nothing and keeps the previous current max.
            if (value == null)
            {
                return;
            }
            var dic = new Dictionary<int, int> { { 0, (int)value } };
            this.LatestHspaTransportBlockSizeMaxCurrent = new HspaTransportBlockSizeMaxCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMaxCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMaxCurrent single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size max current values</param>
        protected void CreateMaxCurrentSingleCarrierMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            // A null or all-null sequence still sends a message with an empty dictionary.
            var dic = new Dictionary<int, int>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeMaxCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMaxCurrent = new HspaTransportBlockSizeMaxCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMaxCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMaxCurrent multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size max current values</param>
        protected void CreateMaxCurrentMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeMaxCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMaxCurrent = new HspaTransportBlockSizeMaxCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMaxCurrent);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeMaxCurrent message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateMaxCurrentOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest current max or it is already out of context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeMaxCurrent))
            {
                return;
            }
            this.LatestHspaTransportBlockSizeMaxCurrent = new HspaTransportBlockSizeMaxCurrent(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeMaxCurrent);
        }

        /// <summary>
        /// Gets or sets latest created HspaTransportBlockSizeMaxCurrent information element.
        /// </summary>
        protected HspaTransportBlockSizeMaxCurrent LatestHspaTransportBlockSizeMaxCurrent
        {
            get
            {
                return this.latestHspaTransportBlockSizeMaxCurrent;
            }
            private set
            {
                this.latestHspaTransportBlockSizeMaxCurrent = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeMedianAccumulated

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMedianAccumulated single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size median accumulated value</param>
        protected void CreateMedianAccumulatedSingleCarrierNonMimo(UtcTime utcTime, int? value)
        {
            // Null sends nothing and keeps the previous accumulated median.
            if (value == null)
            {
                return;
            }
            var dic = new Dictionary<int, int> { { 0, (int)value } };
            this.LatestHspaTransportBlockSizeMedianAccumulated = new HspaTransportBlockSizeMedianAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMedianAccumulated);
        }

        /// <summary>
        /// Method to create a single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size median accumulated values</param>
        protected void CreateMedianAccumulatedSingleCarrierMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            // A null or all-null sequence still sends a message with an empty dictionary.
            var dic = new Dictionary<int, int>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeMedianAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMedianAccumulated = new HspaTransportBlockSizeMedianAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMedianAccumulated);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMedianAccumulated multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size median accumulated values</param>
        protected void CreateMedianAccumulatedMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeMedianAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMedianAccumulated = new HspaTransportBlockSizeMedianAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMedianAccumulated);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeMedianAccumulated message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateMedianAccumulatedOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest accumulated median or it is already out of
            // context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeMedianAccumulated))
            {
                return;
            }
            this.LatestHspaTransportBlockSizeMedianAccumulated = new HspaTransportBlockSizeMedianAccumulated(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeMedianAccumulated);
        }

        /// <summary>
        /// Gets or sets latest created HspaTransportBlockSizeMedianAccumulated information element.
        /// </summary>
        protected HspaTransportBlockSizeMedianAccumulated LatestHspaTransportBlockSizeMedianAccumulated
        {
            get
            {
                return this.latestHspaTransportBlockSizeMedianAccumulated;
            }
            private set
            {
                this.latestHspaTransportBlockSizeMedianAccumulated = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeMedianCurrent

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMedianCurrent single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size median current value</param>
        protected void CreateMedianCurrentSingleCarrierNonMimo(UtcTime utcTime, int? value)
        {
            // Null sends nothing and keeps the previous current median.
            if (value == null)
            {
                return;
            }
            var dic = new Dictionary<int, int> { { 0, (int)value } };
            this.LatestHspaTransportBlockSizeMedianCurrent = new HspaTransportBlockSizeMedianCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMedianCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMedianCurrent single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size median current values</param>
        protected void CreateMedianCurrentSingleCarrierMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeMedianCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMedianCurrent = new HspaTransportBlockSizeMedianCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMedianCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMedianCurrent multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size median current values</param>
        protected void CreateMedianCurrentMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeMedianCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMedianCurrent = new HspaTransportBlockSizeMedianCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMedianCurrent);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeMedianCurrent message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateMedianCurrentOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest current median or it is already out of
            // context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeMedianCurrent))
            {
                return;
            }
            this.LatestHspaTransportBlockSizeMedianCurrent = new HspaTransportBlockSizeMedianCurrent(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeMedianCurrent);
        }

        /// <summary>
        /// Gets or sets latest created HspaTransportBlockSizeMedianCurrent information element.
        /// </summary>
        protected HspaTransportBlockSizeMedianCurrent LatestHspaTransportBlockSizeMedianCurrent
        {
            get
            {
                return this.latestHspaTransportBlockSizeMedianCurrent;
            }
            private set
            {
                this.latestHspaTransportBlockSizeMedianCurrent = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeMinAccumulated

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMinAccumulated single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size min accumulated value</param>
        protected void CreateMinAccumulatedSingleCarrierNonMimo(UtcTime utcTime, int? value)
        {
            // Null sends nothing and keeps the previous accumulated min.
            if (value == null)
            {
                return;
            }
            var dic = new Dictionary<int, int> { { 0, (int)value } };
            this.LatestHspaTransportBlockSizeMinAccumulated = new HspaTransportBlockSizeMinAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMinAccumulated);
        }

        /// <summary>
        /// Method to create a single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size min accumulated values</param>
        protected void CreateMinAccumulatedSingleCarrierMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeMinAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMinAccumulated = new HspaTransportBlockSizeMinAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMinAccumulated);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMinAccumulated multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size min accumulated values</param>
        protected void CreateMinAccumulatedMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeMinAccumulatedDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMinAccumulated = new HspaTransportBlockSizeMinAccumulated(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMinAccumulated);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeMinAccumulated message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateMinAccumulatedOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest accumulated min or it is already out of
            // context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeMinAccumulated))
            {
                return;
            }
            this.LatestHspaTransportBlockSizeMinAccumulated = new HspaTransportBlockSizeMinAccumulated(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeMinAccumulated);
        }

        /// <summary>
        /// Gets or sets latest created instance of the HspaTransportBlockSizeMinAccumulated class.
        /// </summary>
        protected HspaTransportBlockSizeMinAccumulated LatestHspaTransportBlockSizeMinAccumulated
        {
            get
            {
                return this.latestHspaTransportBlockSizeMinAccumulated;
            }
            private set
            {
                this.latestHspaTransportBlockSizeMinAccumulated = value;
            }
        }

        #endregion

        #region HspaTransportBlockSizeMinCurrent

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMinCurrent single carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">HSPA transport block size min current value</param>
        protected void CreateMinCurrentSingleCarrierNonMimo(UtcTime utcTime, int? value)
        {
            // Null sends nothing and keeps the previous current min.
            if (value == null)
            {
                return;
            }
            var dic = new Dictionary<int, int> { { 0, (int)value } };
            this.LatestHspaTransportBlockSizeMinCurrent = new HspaTransportBlockSizeMinCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMinCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMinCurrent single carrier MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size min current values</param>
        protected void CreateMinCurrentSingleCarrierMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateSingleCarrier(value, dic, HspaTransportBlockSizeMinCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMinCurrent = new HspaTransportBlockSizeMinCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMinCurrent);
        }

        /// <summary>
        /// Method to create a HspaTransportBlockSizeMinCurrent multi carrier non-MIMO message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        /// <param name="value">Array of HSPA transport block size min current values</param>
        protected void CreateMinCurrentMultiCarrierNonMimo(UtcTime utcTime, IEnumerable<int?> value)
        {
            var dic = new Dictionary<int, int>();
            this.UpdateMultiCarrier(value, dic, HspaTransportBlockSizeMinCurrentDescriptor.Instance);
            this.LatestHspaTransportBlockSizeMinCurrent = new HspaTransportBlockSizeMinCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                dic);
            this.Send(this.LatestHspaTransportBlockSizeMinCurrent);
        }

        /// <summary>
        /// Method to create an out of context HspaTransportBlockSizeMinCurrent message.
        /// </summary>
        /// <param name="utcTime">Measurement timestamp</param>
        protected void CreateMinCurrentOutOfContext(UtcTime utcTime)
        {
            // Skips sending when there is no latest current min or it is already out of context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaTransportBlockSizeMinCurrent))
            {
                return;
            }
            this.LatestHspaTransportBlockSizeMinCurrent = new HspaTransportBlockSizeMinCurrent(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaTransportBlockSizeMinCurrent);
        }

        /// <summary>
        /// Gets or sets latest created instance of the HspaTransportBlockSizeMinCurrent class.
        /// </summary>
        protected HspaTransportBlockSizeMinCurrent LatestHspaTransportBlockSizeMinCurrent
        {
            get
            {
                return this.latestHspaTransportBlockSizeMinCurrent;
            }
            private set
            {
                this.latestHspaTransportBlockSizeMinCurrent = value;
            }
        }

        #endregion

        #region Local Methods 

        /// <summary>
        /// Maps a sequence of per-stream values for one carrier to descriptor keys. The carrier
        /// coordinate stays at the carrier range minimum. The stream coordinate starts at the
        /// stream range minimum and rises by one for each stored value.
        /// </summary>
        private void UpdateSingleCarrier(IEnumerable<double?> value, IDictionary<int, double> dictionary, InformationElementDescriptor descriptor)
        {
            // A null sequence leaves the dictionary empty; the caller still builds and sends an
            // element from it.
            if (value == null)
            {
                return;
            }
            var carrierIndex = this.carrierRange.Min;
            var mimoIndex = this.mimoStreamRange.Min;
            foreach (var v in value)
            {
                // Null entries add no key to the dictionary and do not advance the stream
                // coordinate.
                if (v != null)
                {
                    // Example: with both range minimums at 0 and values 10.5 and 12.0, the keys
                    // come from coordinates {0, 0} and {0, 1}. The descriptor turns each
                    // coordinate pair into the single integer key used by its element.
                    var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { carrierIndex, mimoIndex++ });
                    // Indexer assignment overwrites instead of throwing if a key repeats.
                    dictionary[key] = (double)v;
                }
            }
        }

        /// <summary>
        /// Integer counterpart of the double overload above, with the same coordinate and null
        /// rules.
        /// </summary>
        private void UpdateSingleCarrier(IEnumerable<int?> value, IDictionary<int, int> dictionary, InformationElementDescriptor descriptor)
        {
            if (value == null)
            {
                return;
            }
            var carrierIndex = this.carrierRange.Min;
            var mimoIndex = this.mimoStreamRange.Min;
            foreach (var v in value)
            {
                if (v != null)
                {
                    var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { carrierIndex, mimoIndex++ });
                    dictionary[key] = (int)v;
                }
            }
        }

        /// <summary>
        /// Maps a sequence of per-carrier values on one stream to descriptor keys. The stream
        /// coordinate stays at the stream range minimum. The carrier coordinate starts at the
        /// carrier range minimum and rises by one for each stored value.
        /// </summary>
        private void UpdateMultiCarrier(IEnumerable<double?> value, IDictionary<int, double> dictionary, InformationElementDescriptor descriptor)
        {
            if (value == null)
            {
                return;
            }
            var carrierIndex = this.carrierRange.Min;
            var mimoIndex = this.mimoStreamRange.Min;
            foreach (var v in value)
            {
                // Null entries add no key and do not advance the carrier coordinate.
                if (v != null)
                {
                    // Example: with both range minimums at 0 and values 300 and 500, the keys come
                    // from coordinates {0, 0} and {1, 0}.
                    var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { carrierIndex++, mimoIndex });
                    dictionary[key] = (double)v;
                }
            }
        }

        /// <summary>
        /// Integer counterpart of the double overload above, with the same coordinate and null
        /// rules.
        /// </summary>
        private void UpdateMultiCarrier(IEnumerable<int?> value, IDictionary<int, int> dictionary, InformationElementDescriptor descriptor)
        {
            if (value == null)
            {
                return;
            }
            var carrierIndex = this.carrierRange.Min;
            var mimoIndex = this.mimoStreamRange.Min;
            foreach (var v in value)
            {
                if (v != null)
                {
                    var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { carrierIndex++, mimoIndex });
                    dictionary[key] = (int)v;
                }
            }
        }

        #endregion

        #endregion 
    }
}
