/*
 * Describes the weakest signal code power element as a single Double property in dBm, shared
 * through one instance. OnAddUnits supplies the unit, and OnPrepareUnit sets the range and three
 * colored bands.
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
    /// Represents a descriptor for a TDSCDMA HSDPA HSPDSCH Received Signal Code Power Weakest InformationElement.
    /// </summary>
    /// <seealso cref="NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor{double}" />
    #endregion
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Telemetry)]
    [Description(InformationElementIdentity.TdscdmaHsPdschIscpWorst)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class TdscdmaHsPdschIscpWorstDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton
        /// <summary>
        /// Constructed once at type initialization, and Instance returns only this object.
        /// </summary>
        private static readonly TdscdmaHsPdschIscpWorstDescriptor m_instance = new TdscdmaHsPdschIscpWorstDescriptor();

        public static TdscdmaHsPdschIscpWorstDescriptor Instance { get { return m_instance; } }
        #endregion Singleton

        #region Implementation
        protected override void OnAddUnits()
        {
            // dBm is the only unit, and it is selectable.
            Add(Unit.Dbm, UnitOptions.Selectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The overall range is -116 to -25 dBm, and the bands below span exactly these limits.
            unitDescriptor.ValueRange.Set(-116d, -25d);
            // The lower two bands share the Bad label and differ only in color, and the bands
            // touch at -100 and -85. For example, -95 dBm falls in yellow and -50 dBm in green.
            unitDescriptor.ValueRange.AddSubRange(-116, -100, Strings.IeValueRangeBad, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Strings.IeValueRangeBad, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, Strings.IeValueRangeGood, Colors.Green);
        }
        #endregion Implementation
    }
}
