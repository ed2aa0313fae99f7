/*
 * Presents a target handover byte as a plain number, both as an integer and as invariant-culture
 * text. It also supplies a composer base that keeps the last sent element in LatestTargetHandover.
 * CreateIfChanged sends a new element only when the incoming byte differs from an in-context
 * latest one. CreateOutOfContext replaces an in-context element with one that has no value.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The target handover.
    /// </summary>
    public sealed partial class TargetHandover : Refinement.InformationElement.InformationElement<TargetHandover, byte>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Adds no rule of its own, so validity is exactly the base class check.
            return base.IsValid(key, unit);
        }

        /// <summary>
        /// To int32.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="int?"/>.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The cast to int? gives both branches one type. The byte widens implicitly, so 200
            // becomes 200.
            return !this.IsValid() ? (int?)null : this.Value;
        }

        /// <summary>
        /// To string.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the digits the same on any locale, so 12 becomes "12".
            return !this.IsValid() ? string.Empty : this.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmTargetHandover)]
    public abstract class TargetHandoverComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Null until the first element is sent.
        /// </summary>
        private TargetHandover latestTargetHandover;

        protected TargetHandover LatestTargetHandover
        {
            get
            {
                return this.latestTargetHandover;
            }
            private set
            {
                this.latestTargetHandover = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTargetHandover.IsNotNullAndInContext())
            {
                LatestTargetHandover = new TargetHandover(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestTargetHandover);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The empty branch means the same byte is already in context, so nothing is sent. A
            // null, out-of-context or different latest element falls to the else branch.
            if (LatestTargetHandover.IsNotNullAndInContext() && LatestTargetHandover.Value.CompareTo(value) == 0)
            {
            }
            else
            {
                LatestTargetHandover = new TargetHandover(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(LatestTargetHandover);
            }
        }
    }
}
