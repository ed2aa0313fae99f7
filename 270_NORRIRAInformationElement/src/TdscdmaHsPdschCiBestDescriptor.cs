/*
 * Describes the CiBest element as a single Int32 property measured in decibels, exposed through
 * one shared instance. Its two overrides supply the unit list and the value range for that unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Resources;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    #region Doc
    /// <summary>
    /// Represents a descriptor for a TDSCDMA HSPDSCH Carrier to Interference-and-Noise Strongest InformationElement.
    /// </summary>
    /// <seealso cref="NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor{int}" />
    #endregion
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Telemetry)]
    [Description(InformationElementIdentity.TdscdmaHsPdschCiBest)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class TdscdmaHsPdschCiBestDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Singleton
        /// <summary>
        /// Created once during type initialization, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly TdscdmaHsPdschCiBestDescriptor m_instance = new TdscdmaHsPdschCiBestDescriptor();

        public static TdscdmaHsPdschCiBestDescriptor Instance { get { return m_instance; } }
        #endregion Singleton

        #region Implementation
        protected override void OnAddUnits()
        {
            // Decibel is the only unit added, and it is marked as selectable.
            Add(Unit.Decibel, UnitOptions.Selectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets the range from -30 to 60 dB and gives it green as its only color, with no
            // sub-bands.
            unitDescriptor.ValueRange.Set(-30, 60, Colors.Green);
        }
        #endregion Implementation
    }
}
