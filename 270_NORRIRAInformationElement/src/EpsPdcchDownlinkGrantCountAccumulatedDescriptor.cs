namespace NORRIRA.InformationElement
{
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

#endregion

    /// <summary>
    /// The eps pdcch downlink grant count accumulated information element descriptor.
    /// </summary>
    [Group(GroupCategory.EpsLink)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.EpsPdcchDownlinkGrantCountAccumulated)]
    [MiscCategory(MiscCategory.CompSig)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MeasurementCategory(MeasurementCategory.End2End)]
    public sealed partial class EpsPdcchDownlinkGrantCountAccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance of this descriptor type.
        /// </summary>
        private static readonly EpsPdcchDownlinkGrantCountAccumulatedDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor type.
        /// </summary>
        /// <value>The instance.</value>
        public static EpsPdcchDownlinkGrantCountAccumulatedDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called when adding units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Counts are declared with a range of 0 to 1000 and are displayed by default.
            this.Add(Unit.Counts, 0, 1000, UnitOptions.Normal | UnitOptions.DisplayByDefault);
        }

        /// <summary>
        /// Called when preparing a unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor being prepared.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Uses the same 0 to 1000 bounds as OnAddUnits. Change both together so the declared
            // and prepared ranges stay in step.
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        /// <summary>
        /// Initializes static members of the <see cref="EpsPdcchDownlinkGrantCountAccumulatedDescriptor" /> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Reviewed. Suppression is OK here.")]
        static EpsPdcchDownlinkGrantCountAccumulatedDescriptor()
        {
            // The explicit static constructor builds the single instance once, on first use of a
            // static member of this type, so Instance never returns null.
            OneAndOnlyInstance = new EpsPdcchDownlinkGrantCountAccumulatedDescriptor();
        }
    }
}
