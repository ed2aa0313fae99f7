/*
 * Wraps a single byte reading as an information element that reads out either as a number or as
 * the text of the MobileBehaviorModified member it maps to. It also supplies an abstract composer
 * base. Subclasses call CreateIfChanged with each decoded byte and CreateOutOfContext when an
 * in-context element should be followed by one without a value. Both methods check the last
 * element built, kept in LatestServingCellListActive, before sending.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The serving cell list active.
    /// </summary>
    public sealed partial class ServingCellListActive : Refinement.InformationElement.InformationElement<ServingCellListActive, byte>
    {
        /// <summary>
        /// Gets the behavior.
        /// </summary>
        public MobileBehaviorModified Behavior
        {
            get
            {
                // The cast reinterprets the stored byte as the enumeration and does not check that
                // a matching member is defined.
                return (MobileBehaviorModified)this.Value;
            }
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
            if (!this.IsValid())
            {
                return null;
            }

            // Converting a byte means the result is always within 0 to 255.
            return Convert.ToInt32(this.Value);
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
            if (!this.IsValid())
            {
                return string.Empty;
            }

            // The text comes from the enumeration mapping, not from the raw number.
            return ExtendsMobileBehaviorModified.StringValue(this.Behavior);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.TdScdmaServingCellListActive)]
    public abstract class ServingCellListActiveComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Null until the composer sends its first element; after that it holds whatever was sent
        /// last.
        /// </summary>
        private ServingCellListActive latestServingCellListActive;

        protected ServingCellListActive LatestServingCellListActive
        {
            get
            {
                return this.latestServingCellListActive;
            }
            private set
            {
                this.latestServingCellListActive = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestServingCellListActive.IsNotNullAndInContext())
            {
                // The replacement is built from the time and provider identity alone, with no
                // value. It becomes the latest element and is sent. Nothing happens when there is
                // no latest element or it is not in context.
                LatestServingCellListActive = new ServingCellListActive(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestServingCellListActive);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The || short-circuits, so Value is read only when a latest in-context element
            // exists. For example, a stored 3 followed by a call with 3 sends nothing, while a
            // call with 5 builds, stores and sends a new element.
            if (!LatestServingCellListActive.IsNotNullAndInContext() || LatestServingCellListActive.Value.CompareTo(value) != 0)
            {
                LatestServingCellListActive = new ServingCellListActive(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(LatestServingCellListActive);
            }
        }
    }
}
