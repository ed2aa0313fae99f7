/*
 * Defines the chipset family revision information element as an int, a composer that sends it only
 * when it changes or comes back into context, and its descriptor. A derived composer calls
 * CreateIfChanged with each reading and CreateOutOfContext when the reading lapses. Both methods
 * read and replace LatestChipsetFamilyRevision, and the descriptor declares no units or ranges.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    #region Information element

    public sealed partial class ChipsetFamilyRevision : InformationElement<ChipsetFamilyRevision, int>
    {
        /// <summary>
        /// The value is already an int, so it is returned as is when valid and as an empty
        /// Nullable&lt;int&gt; otherwise.
        /// </summary>
        public override Nullable<int> ToInt32(int key, Unit unit) => this.IsValid() ? new Nullable<int>(this.Value) : new Nullable<int>();

        /// <summary>
        /// Invariant formatting gives plain digits, with a leading minus for negatives such as -1.
        /// </summary>
        public override string ToString(int key, Unit unit) => this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }

    #endregion

    #region Information element composer

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.ChipsetFamilyRevision)]
    public abstract class ChipsetFamilyRevisionComposer : Composer
    {
        private ChipsetFamilyRevision latestChipsetFamilyRevision;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less element only if the latest one is in context, so repeated calls
            // after a lapse depend on the replacement's InContext.
            if (this.LatestChipsetFamilyRevision != null && this.LatestChipsetFamilyRevision.InContext)
            {
                this.LatestChipsetFamilyRevision = new ChipsetFamilyRevision(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestChipsetFamilyRevision);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Returns early only when an in-context element already holds an equal int. For
            // example, latest 12 and value 12 sends nothing, while value 13 falls through.
            if (this.LatestChipsetFamilyRevision != null && this.LatestChipsetFamilyRevision.InContext && this.LatestChipsetFamilyRevision.Value.CompareTo(value) == 0)
            {
                return;
            }

            // The new element replaces the latest before sending, so the next comparison uses it.
            this.LatestChipsetFamilyRevision = new ChipsetFamilyRevision(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestChipsetFamilyRevision);
        }

        protected ChipsetFamilyRevision LatestChipsetFamilyRevision
        {
            get
            {
                return this.latestChipsetFamilyRevision;
            }

            private set
            {
                this.latestChipsetFamilyRevision = value;
            }
        }
    }

    #endregion

    #region Information element descriptor

    [Group(Domain.Refinement.GroupCategory.System)]
    [SinglePropertyAccessor(PropertyAccessorType.Signed)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Cdma)]
    [Description(IdentityRepository.InformationElementIdentity.ChipsetFamilyRevision)]
    [MiscCategory(Domain.Refinement.MiscCategory.Handset)]
    [MeasurementCategory(DataModel.MeasurementCategory.Unknown)]
    public sealed partial class ChipsetFamilyRevisionDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Single descriptor instance created during type initialization.
        /// </summary>
        private static readonly ChipsetFamilyRevisionDescriptor OneAndOnlyInstance = new ChipsetFamilyRevisionDescriptor();

        public static ChipsetFamilyRevisionDescriptor Instance => OneAndOnlyInstance;
    }
    #endregion
}
