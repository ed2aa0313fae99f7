/*
 * Turns HSPA channel-quality input into information elements for plain CQI statistics, MIMO type A
 * and type B statistics, and the two MIMO type rates. Each element is sent through Send and also
 * stored as the latest element of its kind. When a statistic is missing, an out-of-context element
 * for that kind is built and sent only if the stored latest element passes IsNotNullAndInContext,
 * so a kind that already went out of context is not sent again. Subclasses call CreateMimoCqi,
 * CreateSingleCarrierCqiWithoutMimo or CreateMultiCarrierCqiWithoutMimo with a timestamp and
 * input, or CreateAllIesOutOfContext to close every kind at once. Each input object's
 * SortCqiValues is called before its statistics are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// Includes HSPA CQI IE's.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaCqiAverage)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeAMin)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeBAverage)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeBMax)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeBMedian)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeBMin)]
    [ComposesInformationElement(InformationElementIdentity.HspaCqiMax)]
    [ComposesInformationElement(InformationElementIdentity.HspaCqiMedian)]
    [ComposesInformationElement(InformationElementIdentity.HspaCqiMin)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeAMax)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeAAverage)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeAMedian)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeARate)]
    [ComposesInformationElement(InformationElementIdentity.HspaMimoCqiTypeBRate)]
    public abstract class HspaCqiComposer : Composer
    {
        /// <summary>
        /// Latest element sent for each of the fourteen composed kinds; every field starts null and
        /// is written only through the matching Latest property, right before that element is sent.
        /// </summary>
        private HspaMimoCqiTypeAAverage hspaMimoCqiTypeAAverage;
        private HspaMimoCqiTypeAMax hspaMimoCqiTypeAMax;
        private HspaMimoCqiTypeAMedian hspaMimoCqiTypeAMedian;
        private HspaMimoCqiTypeAMin hspaMimoCqiTypeAMin;
        private HspaMimoCqiTypeBAverage hspaMimoCqiTypeBAverage;
        private HspaMimoCqiTypeBMax hspaMimoCqiTypeBMax;
        private HspaMimoCqiTypeBMedian hspaMimoCqiTypeBMedian;
        private HspaMimoCqiTypeBMin hspaMimoCqiTypeBMin;
        private HspaCqiAverage hspaCqiAverage;
        private HspaCqiMin hspaCqiMin;
        private HspaCqiMax hspaCqiMax;
        private HspaCqiMedian hspaCqiMedian;
        private HspaMimoCqiTypeARate hspaMimoCqiTypeARate;
        private HspaMimoCqiTypeBRate hspaMimoCqiTypeBRate;

        /// <summary>
        /// Subclasses can read the latest element through the protected getter, but the setter is
        /// private, so only the create methods of this class replace it, and always right before
        /// sending it.
        /// </summary>
        protected HspaMimoCqiTypeAAverage LatestHspaMimoCqiTypeAAverage
        {
            get
            {
                return this.hspaMimoCqiTypeAAverage;
            }
            private set
            {
                this.hspaMimoCqiTypeAAverage = value;
            }
        }

        protected HspaMimoCqiTypeAMax LatestHspaMimoCqiTypeAMax
        {
            get
            {
                return this.hspaMimoCqiTypeAMax;
            }
            private set
            {
                this.hspaMimoCqiTypeAMax = value;
            }
        }

        protected HspaMimoCqiTypeAMedian LatestHspaMimoCqiTypeAMedian
        {
            get
            {
                return this.hspaMimoCqiTypeAMedian;
            }
            private set
            {
                this.hspaMimoCqiTypeAMedian = value;
            }
        }

        protected HspaMimoCqiTypeAMin LatestHspaMimoCqiTypeAMin
        {
            get
            {
                return this.hspaMimoCqiTypeAMin;
            }
            private set
            {
                this.hspaMimoCqiTypeAMin = value;
            }
        }

        protected HspaMimoCqiTypeBAverage LatestHspaMimoCqiTypeBAverage
        {
            get
            {
                return this.hspaMimoCqiTypeBAverage;
            }
            private set
            {
                this.hspaMimoCqiTypeBAverage = value;
            }
        }
        
        protected HspaMimoCqiTypeBMax LatestHspaMimoCqiTypeBMax
        {
            get
            {
                return this.hspaMimoCqiTypeBMax;
            }
            private set
            {
                this.hspaMimoCqiTypeBMax = value;
            }
        }

        protected HspaMimoCqiTypeBMedian LatestHspaMimoCqiTypeBMedian
        {
            get
            {
                return this.hspaMimoCqiTypeBMedian;
            }
            private set
            {
                this.hspaMimoCqiTypeBMedian = value;
            }
        }

        protected HspaMimoCqiTypeBMin LatestHspaMimoCqiTypeBMin
        {
            get
            {
                return this.hspaMimoCqiTypeBMin;
            }
            private set
            {
                this.hspaMimoCqiTypeBMin = value;
            }
        }

        /// <summary>
        /// The four non-MIMO properties are shared by the single-carrier and multi-carrier paths,
        /// so an element sent by one path decides whether the other path's out-of-context call
        /// sends anything.
        /// </summary>
        protected HspaCqiAverage LatestHspaCqiAverage
        {
            get
            {
                return this.hspaCqiAverage;
            }
            private set
            {
                this.hspaCqiAverage = value;
            }
        }

        protected HspaCqiMin LatestHspaCqiMin
        {
            get
            {
                return this.hspaCqiMin;
            }
            private set
            {
                this.hspaCqiMin = value;
            }
        }

        protected HspaCqiMax LatestHspaCqiMax
        {
            get
            {
                return this.hspaCqiMax;
            }
            private set
            {
                this.hspaCqiMax = value;
            }
        }

        protected HspaCqiMedian LatestHspaCqiMedian
        {
            get
            {
                return this.hspaCqiMedian;
            }
            private set
            {
                this.hspaCqiMedian = value;
            }
        }

        protected HspaMimoCqiTypeARate LatestHspaMimoCqiTypeARate
        {
            get
            {
                return this.hspaMimoCqiTypeARate;
            }
            private set
            {
                this.hspaMimoCqiTypeARate = value;
            }
        }

        protected HspaMimoCqiTypeBRate LatestHspaMimoCqiTypeBRate
        {
            get
            {
                return this.hspaMimoCqiTypeBRate;
            }
            private set
            {
                this.hspaMimoCqiTypeBRate = value;
            }
        }

        #region CQI type ASingle

        /// <summary>
        /// Builds all MIMO elements from one input: type A statistics as a group, each type B
        /// statistic on its own, then the type B rate and the type A rate. Every kind gets either a
        /// valued element or an out-of-context call, so no kind keeps a stale value.
        /// </summary>
        protected void CreateMimoCqi(UtcTime utcTime, HspaMimoCqiStreamInfoInput cqiInfo)
        {
            // Sorting happens before any statistic property of the input is read below.
            cqiInfo.SortCqiValues();

            // Type A
            if (cqiInfo.AnyTypeACqiValues)
            {
                // All four type A statistics are sent together when AnyTypeACqiValues holds, each
                // passed as the collection the input gives for it.
                this.CreateHspaMimoCqiTypeAMin(utcTime, cqiInfo.MinCqiValuesOfTypeA);
                this.CreateHspaMimoCqiTypeAMax(utcTime, cqiInfo.MaxCqiValuesOfTypeA);
                this.CreateHspaMimoCqiTypeAMedian(utcTime, cqiInfo.MedianCqiValuesOfTypeA);
                this.CreateHspaMimoCqiTypeAAverage(utcTime, cqiInfo.AverageCqiValuesOfTypeA);
            }
            else
            {
                // Without any type A values, the four type A statistics go out of context
                // together, even if only some of them were in context.
                this.CreateMimoCqiTypeAOutOfContext(utcTime);
            }

            // Type B
            var cqiBMin = cqiInfo.MinCqiValuesOfTypeB;
            // Each type B statistic is nullable and checked on its own, so, for example, a present
            // minimum and an absent median send a valued minimum and an out-of-context median.
            if (cqiBMin != null)
            {
                this.CreateHspaMimoCqiTypeBMin(utcTime, cqiBMin.Value);
            }
            else
            {
                this.CreateHspaMimoCqiTypeBMinOutOfContext(utcTime);
            }

            var cqiBMax = cqiInfo.MaxCqiValuesOfTypeB;
            if (cqiBMax != null)
            {
                this.CreateHspaMimoCqiTypeBMax(utcTime, cqiBMax.Value);
            }
            else
            {
                this.CreateHspaMimoCqiTypeBMaxOutOfContext(utcTime);
            }

            var cqiBMedian = cqiInfo.MedianCqiValuesOfTypeB;
            if (cqiBMedian != null)
            {
                this.CreateHspaMimoCqiTypeBMedian(utcTime, cqiBMedian.Value);
            }
            else
            {
                this.CreateHspaMimoCqiTypeBMedianOutOfContext(utcTime);
            }

            var cqiBAvg = cqiInfo.AverageCqiValuesOfTypeB;
            if (cqiBAvg != null)
            {
                this.CreateHspaMimoCqiTypeBAverage(utcTime, cqiBAvg.Value);
            }
            else
            {
                this.CreateHspaMimoCqiTypeBAverageOutOfContext(utcTime);
            }
            
            // Rate
            var cqiBRate = cqiInfo.CqiBRate;
            if (cqiBRate != null)
            {
                // The raw type B rate is wrapped as a percentage; a null rate goes to the
                // out-of-context path instead.
                this.CreateHspaMimoCqiTypeBRate(utcTime, new PercentageValue(cqiBRate.Value, Unit.Percentage));
            }
            else
            {
                this.CreateHspaMimoCqiTypeBRateOutOfContext(utcTime);
            }

            var cqiARate = cqiInfo.CqiASingleStreamRate;
            var cqiACombinedRate = cqiInfo.CqiADualStreamRate;

            // The type A rate goes out of context only when both the single-stream and dual-stream
            // rates are missing; one present rate is enough for a valued element.
            if (cqiARate == null && cqiACombinedRate == null)
            {
                this.CreateHspaMimoCqiTypeARateOutOfContext(utcTime);
            }
            else
            {
                // The list always holds three entries in this order: the combined total, the
                // single-stream rate and the dual-stream rate, with PercentageValue.InvalidValue
                // standing in for a missing one.
                var cqiA = new List<PercentageValue>();

                // The total starts at zero and adds only the rates that are present. For example,
                // single 30 and dual 50 give a total of 80.
                var aCombinedTotal = 0.0;
                if (cqiARate != null)
                {
                    aCombinedTotal += cqiARate.Value;
                }

                // With no dual-stream rate, the total is the single-stream rate alone. For
                // example, single 40 gives [40, 40, Invalid], since the third entry is always
                // invalid on this branch.
                if (cqiACombinedRate == null)
                {
                    cqiA.Add(new PercentageValue(aCombinedTotal, Unit.Percentage));
                    cqiA.Add(cqiARate != null ? new PercentageValue(cqiARate.Value, Unit.Percentage) : PercentageValue.InvalidValue);
                    cqiA.Add(cqiACombinedRate != null ? new PercentageValue(cqiACombinedRate.Value, Unit.Percentage) : PercentageValue.InvalidValue);
                }
                else
                {
                    // With a dual-stream rate present, it is added to the total. For example,
                    // single null and dual 20 give [20, Invalid, 20].
                    aCombinedTotal += cqiACombinedRate.Value;

                    cqiA.Add(new PercentageValue(aCombinedTotal, Unit.Percentage));
                    cqiA.Add(cqiARate != null ? new PercentageValue(cqiARate.Value, Unit.Percentage) : PercentageValue.InvalidValue);
                    cqiA.Add(cqiACombinedRate != null ? new PercentageValue(cqiACombinedRate.Value, Unit.Percentage) : PercentageValue.InvalidValue);
                }

                // Sends the three-entry list as one type A rate element and stores it as the
                // latest one.
                this.CreateHspaMimoCqiTypeARate(utcTime, cqiA);
            }
        }
        #endregion CQI type ASingle

        #region Non MIMO CQI single carrier only (always were multi carrier capable, CQA case)
        /// <summary>
        /// Sends the four non-MIMO statistics for one carrier, each handled on its own: a present
        /// value gives a one-entry element, and a null one goes out of context.
        /// </summary>
        protected void CreateSingleCarrierCqiWithoutMimo(UtcTime utcTime, HspaCarrierCqiInput cqiInfo)
        {
            // Sorting happens before MinCqi, MaxCqi, MedianCqi and AverageCqi are read.
            cqiInfo.SortCqiValues();
            
            // min
            var min = cqiInfo.MinCqi;
            if (min != null)
            {
                // The byte overload wraps the value in a one-entry list, so the element has the
                // same list form the multi-carrier path sends.
                this.CreateHspaCqiMin(utcTime, min.Value);
            }
            else
            {
                this.CreateHspaCqiMinOutOfContext(utcTime);
            }

            // max
            var max = cqiInfo.MaxCqi;
            if (max != null)
            {
                this.CreateHspaCqiMax(utcTime, max.Value);
            }
            else
            {
                this.CreateHspaCqiMaxOutOfContext(utcTime);
            }

            // median
            var median = cqiInfo.MedianCqi;
            if (median != null)
            {
                this.CreateHspaCqiMedian(utcTime, median.Value);
            }
            else
            {
                this.CreateHspaCqiMedianOutOfContext(utcTime);
            }

            // average
            var avg = cqiInfo.AverageCqi;
            if (avg != null)
            {
                this.CreateHspaCqiAverage(utcTime, avg.Value);
            }
            else
            {
                this.CreateHspaCqiAverageOutOfContext(utcTime);
            }
        }
        #endregion Non MIMO CQI

        #region Non MIMO Multi carrier CQI (always were multi carrier capable)

        /// <summary>
        /// Sends the four non-MIMO statistics across all carriers, one list entry per carrier in
        /// input order.
        /// </summary>
        protected void CreateMultiCarrierCqiWithoutMimo(UtcTime utcTime, IEnumerable<HspaCarrierCqiInput> cqiInfo)
        {
            // The lists accept nulls on purpose: a carrier missing a statistic adds null, so the
            // entry at each position still belongs to the same carrier. For example, minimums 5
            // and null give [5, null].
            var minCqi = new List<byte?>();
            var maxCqi = new List<byte?>();
            var medianCqi = new List<byte?>();
            var avgCqi = new List<double?>();

            foreach (var carrier in cqiInfo)
            {
                // Each carrier is sorted before its statistics are read.
                carrier.SortCqiValues();
                minCqi.Add(carrier.MinCqi);
                maxCqi.Add(carrier.MaxCqi);
                medianCqi.Add(carrier.MedianCqi);
                avgCqi.Add(carrier.AverageCqi);
            }

            // A statistic is sent only if at least one carrier has a value for it. When all
            // carriers are null, or when the input is empty and the list stays empty, it goes out
            // of context instead.
            if (minCqi.Any(item => item != null))
            {
                this.CreateHspaCqiMin(utcTime, minCqi);
            }
            else
            {
                this.CreateHspaCqiMinOutOfContext(utcTime);
            }

            if (maxCqi.Any(item => item != null))
            {
                this.CreateHspaCqiMax(utcTime, maxCqi);
            }
            else
            {
                this.CreateHspaCqiMaxOutOfContext(utcTime);
            }

            if (medianCqi.Any(item => item != null))
            {
                this.CreateHspaCqiMedian(utcTime, medianCqi);
            }
            else
            {
                this.CreateHspaCqiMedianOutOfContext(utcTime);
            }

            if (avgCqi.Any(item => item != null))
            {
                this.CreateHspaCqiAverage(utcTime, avgCqi);
            }
            else
            {
                this.CreateHspaCqiAverageOutOfContext(utcTime);
            }
        }

        #endregion Non MIMO Multi carrier CQI

        #region OOC creation

        #region CQI type ASingle

        // One category invalid results in all invalid.
        protected void CreateMimoCqiTypeAOutOfContext(UtcTime utcTime)
        {
            // Each of the four type A statistics is checked on its own, so only those still
            // holding an in-context element get a new value-less element, which is stored and
            // sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeAAverage))
            {
                // The two-argument constructor builds the element without values. Storing it as
                // the latest element means the next call checks this element, not the older valued
                // one.
                this.LatestHspaMimoCqiTypeAAverage = new HspaMimoCqiTypeAAverage(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeAAverage);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeAMax))
            {
                this.LatestHspaMimoCqiTypeAMax = new HspaMimoCqiTypeAMax(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeAMax);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeAMedian))
            {
                this.LatestHspaMimoCqiTypeAMedian = new HspaMimoCqiTypeAMedian(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeAMedian);
            }
            
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeAMin))
            {
                this.LatestHspaMimoCqiTypeAMin = new HspaMimoCqiTypeAMin(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeAMin);
            }
        }

        /// <summary>
        /// Sends the out-of-context type B statistics in this order: average, median, minimum,
        /// maximum. Each one is sent only if its latest element passes the in-context check.
        /// </summary>
        protected void CreateMimoCqiTypeBOutOfContext(UtcTime utcTime)
        {
            this.CreateHspaMimoCqiTypeBAverageOutOfContext(utcTime);
            this.CreateHspaMimoCqiTypeBMedianOutOfContext(utcTime);
            this.CreateHspaMimoCqiTypeBMinOutOfContext(utcTime);
            this.CreateHspaMimoCqiTypeBMaxOutOfContext(utcTime);
        }

        #endregion CQI type ASingle

        // One category invalid results in all invalid.
        protected void CreateMulticarrierCqiTypeAOutOfContext(UtcTime utcTime)
        {
            // Minimum Median Maximum AVG
            this.CreateHspaCqiMinOutOfContext(utcTime);
            // The calls run in this order: minimum, maximum, average, median. Each one sends only
            // if its stored element passes the in-context check.
            this.CreateHspaCqiMaxOutOfContext(utcTime);
            this.CreateHspaCqiAverageOutOfContext(utcTime);
            this.CreateHspaCqiMedianOutOfContext(utcTime);
        }

        /// <summary>
        /// The type A rate element takes a whole collection; CreateMimoCqi passes the three-entry
        /// list of total, single-stream and dual-stream rates.
        /// </summary>
        protected void CreateHspaMimoCqiTypeARate(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {          
            this.LatestHspaMimoCqiTypeARate = new HspaMimoCqiTypeARate(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaMimoCqiTypeARate);
        }

        /// <summary>
        /// Sends a value-less type A rate element only when the latest one is in context, and
        /// stores it so a repeat call checks this new element.
        /// </summary>
        protected void CreateHspaMimoCqiTypeARateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeARate))
            {
                this.LatestHspaMimoCqiTypeARate = new HspaMimoCqiTypeARate(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeARate);
            }
        }

        /// <summary>
        /// Unlike the type A rate, the type B rate is a single percentage value.
        /// </summary>
        protected void CreateHspaMimoCqiTypeBRate(UtcTime utcTime, PercentageValue value)
        {
            this.LatestHspaMimoCqiTypeBRate = new HspaMimoCqiTypeBRate(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaMimoCqiTypeBRate);
        }

        /// <summary>
        /// Same gating as the type A rate: only a stored, in-context type B rate leads to a
        /// value-less element being sent.
        /// </summary>
        protected void CreateHspaMimoCqiTypeBRateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeBRate))
            {
                this.LatestHspaMimoCqiTypeBRate = new HspaMimoCqiTypeBRate(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeBRate);
            }
        }

        /// <summary>
        /// Covers all fourteen composed kinds: four non-MIMO statistics, four type A, four type B
        /// and the two rates. Kinds already out of context or never sent produce nothing.
        /// </summary>
        protected void CreateAllIesOutOfContext(UtcTime utcTime)
        {
            this.CreateMulticarrierCqiTypeAOutOfContext(utcTime);
            this.CreateMimoCqiTypeAOutOfContext(utcTime);
            this.CreateMimoCqiTypeBOutOfContext(utcTime);
            this.CreateHspaMimoCqiTypeARateOutOfContext(utcTime);
            this.CreateHspaMimoCqiTypeBRateOutOfContext(utcTime);
        }

        #endregion OOC creation

        #region Create WI-DB IE's

        /// <summary>
        /// Single-carrier form: the one minimum becomes a one-entry list.
        /// </summary>
        private void CreateHspaCqiMin(UtcTime utcTime, byte value)
        {
            this.LatestHspaCqiMin = new HspaCqiMin(
                utcTime,
                this.ProviderInstanceIdentity,
                new List<byte?> { value });

            this.Send(this.LatestHspaCqiMin);
        }

        /// <summary>
        /// Multi-carrier form: the list is passed on as it is, null entries included, one per
        /// carrier.
        /// </summary>
        private void CreateHspaCqiMin(UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestHspaCqiMin = new HspaCqiMin(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaCqiMin);
        }

        /// <summary>
        /// Built without values, stored, then sent. The stored element is what the next
        /// out-of-context call checks.
        /// </summary>
        private void CreateHspaCqiMinOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaCqiMin))
            {
                this.LatestHspaCqiMin = new HspaCqiMin(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaCqiMin);
            }
        }

        /// <summary>
        /// Single-carrier form: the one maximum becomes a one-entry list.
        /// </summary>
        private void CreateHspaCqiMax(UtcTime utcTime, byte value)
        {
            this.LatestHspaCqiMax = new HspaCqiMax(
                utcTime,
                this.ProviderInstanceIdentity,
                new List<byte?> { value });

            this.Send(this.LatestHspaCqiMax);
        }

        /// <summary>
        /// Multi-carrier form: the per-carrier maximums are passed through, nulls kept in their
        /// positions.
        /// </summary>
        private void CreateHspaCqiMax(UtcTime utcTime, IEnumerable<byte?> values)
        {
            this.LatestHspaCqiMax = new HspaCqiMax(utcTime, this.ProviderInstanceIdentity, values);
            this.Send(this.LatestHspaCqiMax);
        }

        private void CreateHspaCqiMaxOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaCqiMax))
            {
                this.LatestHspaCqiMax = new HspaCqiMax(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaCqiMax);
            }
        }

        /// <summary>
        /// Single-carrier form: the one median becomes a one-entry list.
        /// </summary>
        private void CreateHspaCqiMedian(UtcTime utcTime, byte value)
        {
            this.LatestHspaCqiMedian = new HspaCqiMedian(
                utcTime, 
                this.ProviderInstanceIdentity,
                new List<byte?> { value });

            this.Send(this.LatestHspaCqiMedian);
        }

        /// <summary>
        /// Multi-carrier form: the per-carrier medians are passed on unchanged.
        /// </summary>
        private void CreateHspaCqiMedian(UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestHspaCqiMedian = new HspaCqiMedian(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaCqiMedian);
        }

        private void CreateHspaCqiMedianOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaCqiMedian))
            {
                this.LatestHspaCqiMedian = new HspaCqiMedian(
                    utcTime,
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaCqiMedian);
            }
        }

        /// <summary>
        /// Averages are doubles rather than bytes, so this uses a one-entry list of double? instead
        /// of byte?.
        /// </summary>
        private void CreateHspaCqiAverage(UtcTime utcTime, double value)
        {
            this.LatestHspaCqiAverage = new HspaCqiAverage(
                utcTime,
                this.ProviderInstanceIdentity,
                new List<double?> { value });

            this.Send(this.LatestHspaCqiAverage);
        }

        /// <summary>
        /// Multi-carrier form: per-carrier averages, with null for any carrier that had none.
        /// </summary>
        private void CreateHspaCqiAverage(UtcTime utcTime, IEnumerable<double?> values)
        {
            this.LatestHspaCqiAverage = new HspaCqiAverage(
                utcTime,
                this.ProviderInstanceIdentity,
                values);

            this.Send(this.LatestHspaCqiAverage);
        }

        /// <summary>
        /// Only a stored, in-context average is replaced by a value-less one and sent.
        /// </summary>
        private void CreateHspaCqiAverageOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaCqiAverage))
            {
                this.LatestHspaCqiAverage = new HspaCqiAverage(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaCqiAverage);
            }
        }

        /// <summary>
        /// Type A statistics take the collection the input provides; each element holds whatever
        /// entries the input gives.
        /// </summary>
        private void CreateHspaMimoCqiTypeAAverage(UtcTime utcTime, IEnumerable<double?> value)
        {
            this.LatestHspaMimoCqiTypeAAverage = new HspaMimoCqiTypeAAverage(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeAAverage);
        }

        private void CreateHspaMimoCqiTypeAMax(UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestHspaMimoCqiTypeAMax = new HspaMimoCqiTypeAMax(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeAMax);
        }

        private void CreateHspaMimoCqiTypeAMedian(UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestHspaMimoCqiTypeAMedian = new HspaMimoCqiTypeAMedian(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeAMedian);
        }

        private void CreateHspaMimoCqiTypeAMin(UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestHspaMimoCqiTypeAMin = new HspaMimoCqiTypeAMin(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeAMin);
        }

        /// <summary>
        /// Type B statistics carry a single scalar, not a list, because CreateMimoCqi unwraps each
        /// nullable value before the call.
        /// </summary>
        private void CreateHspaMimoCqiTypeBAverage(UtcTime utcTime, double value)
        {
            this.LatestHspaMimoCqiTypeBAverage = new HspaMimoCqiTypeBAverage(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeBAverage);
        }

        private void CreateHspaMimoCqiTypeBMax(UtcTime utcTime, byte value)
        {
            this.LatestHspaMimoCqiTypeBMax = new HspaMimoCqiTypeBMax(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeBMax);
        }

        private void CreateHspaMimoCqiTypeBMedian(UtcTime utcTime, byte value)
        {
            this.LatestHspaMimoCqiTypeBMedian = new HspaMimoCqiTypeBMedian(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeBMedian);
        }

        private void CreateHspaMimoCqiTypeBMin(UtcTime utcTime, byte value)
        {
            this.LatestHspaMimoCqiTypeBMin = new HspaMimoCqiTypeBMin(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestHspaMimoCqiTypeBMin);
        }

        /// <summary>
        /// Each type B out-of-context method stores and sends a value-less element only when the
        /// latest one of its kind passes IsNotNullAndInContext.
        /// </summary>
        private void CreateHspaMimoCqiTypeBAverageOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeBAverage))
            {
                this.LatestHspaMimoCqiTypeBAverage = new HspaMimoCqiTypeBAverage(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeBAverage);
            }
        }

        private void CreateHspaMimoCqiTypeBMaxOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeBMax))
            {
                this.LatestHspaMimoCqiTypeBMax = new HspaMimoCqiTypeBMax(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeBMax);
            }
        }

        private void CreateHspaMimoCqiTypeBMedianOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeBMedian))
            {
                this.LatestHspaMimoCqiTypeBMedian = new HspaMimoCqiTypeBMedian(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeBMedian);
            }
        }

        private void CreateHspaMimoCqiTypeBMinOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaMimoCqiTypeBMin))
            {
                this.LatestHspaMimoCqiTypeBMin = new HspaMimoCqiTypeBMin(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaMimoCqiTypeBMin);
            }
        }

        #endregion Create WI-DB IE's
    }
}
