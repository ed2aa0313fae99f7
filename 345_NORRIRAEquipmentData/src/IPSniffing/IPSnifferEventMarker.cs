/*
 * Holds one KPI trigger: a predicate, the KPI marker to report, a repeat flag and an optional
 * prerequisite, all fixed at construction. It also holds one mutable armed flag. A marker without
 * a prerequisite starts armed. Otherwise it starts unarmed and waits for the checker to set the
 * flag when the prerequisite matches a frame.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    [CLSCompliant(false)]
    public class IpSnifferEventMarker
    {
        private readonly Func<Frame, bool> predicateFunction;
        private readonly Func<Frame, bool> prerequisiteFunction;
        private readonly DataServicesKpiMarker kpiMarker;
        private readonly bool repeatable;
        /// <summary>
        /// Defaults to false and starts true only when no prerequisite is given.
        /// </summary>
        private bool isPrerequisiteTriggered;

        /// <summary>
        /// Initializes a new instance of the <see cref="IpSnifferEventMarker" /> class.
        /// </summary>
        /// <param name="predicateFunction">The predicate function.</param>
        /// <param name="kpiMarker">The KPI marker.</param>
        /// <param name="prerequisiteFunction">The prerequisite function.</param>
        /// <param name="repeatable">if set to <c>true</c> [repeatable].</param>
        public IpSnifferEventMarker(Func<Frame, bool> predicateFunction, DataServicesKpiMarker kpiMarker, Func<Frame, bool> prerequisiteFunction = null, bool repeatable = false)
        {
            this.predicateFunction = predicateFunction;
            this.kpiMarker = kpiMarker;
            this.repeatable = repeatable;

            // With a null prerequisite the field stays null and the flag becomes true, which keeps
            // the rule that a marker is unarmed only when it has a prerequisite.
            if (prerequisiteFunction != null)
            {
                this.prerequisiteFunction = prerequisiteFunction;
            }
            else
            {
                this.IsPrerequisiteTriggered = true;
            }
        }

        public Func<Frame, bool> PredicateFunction
        {
            get { return this.predicateFunction; }
        }

        public DataServicesKpiMarker KpiMarker
        {
            get { return this.kpiMarker; }
        }

        public bool Repeatable
        {
            get { return this.repeatable; }
        }

        public Func<Frame, bool> PrerequisiteFunction
        {
            get { return this.prerequisiteFunction; }
        }

        public bool IsPrerequisiteTriggered
        {
            get { return this.isPrerequisiteTriggered; }
            // The checker calls PrerequisiteFunction for every unarmed marker, so setting this to
            // false expects a non-null prerequisite.
            set { this.isPrerequisiteTriggered = value; }
        }
    }
}
