/*
 * Shared descriptor settings for MOS score elements: one Score unit bounded 0 to 5, and a value
 * range split into four coloured quality bands. They are exposed through three property accessors
 * keyed 0, 1 and 2.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
// The units under the short name these descriptors give them.
using eu = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Common abstract base for AqmMosCs, AqmMosIp, and AqmMos
    /// </summary>
    [MiscCategory(MiscCategory.Audio)]
    [SinglePropertyAccessor(0, "Any", PropertyAccessorType.UplinkAndDownlinkPacket)]
    [SinglePropertyAccessor(1, "CS", PropertyAccessorType.UplinkAndDownlinkPacket)]
    [SinglePropertyAccessor(2, "IP", PropertyAccessorType.UplinkAndDownlinkPacket)]
    [MeasurementCategory(MeasurementCategory.Speech)]
    [Group(GroupCategory.Undefined)]
    public abstract class AqmMosDescriptor : ConcreteInformationElementDescriptor<double> 
    {
        /// <summary>
        /// Sealed, so derived descriptors cannot change the unit, while OnPrepareUnit stays
        /// overridable.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(eu.Score, 0, 5, UnitOptions.Time | UnitOptions.Values);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 5);
            // The bands adjoin at 1.5, 2.5 and 3.5, so a score of 3.0 lies in Fair and 4.2 in
            // Excellent.
            unitDescriptor.ValueRange.AddSubRange(0, 1.5, "Bad", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, "Poor", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, "Fair", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(3.5, 5, "Excellent", Colors.Green);
        }

        #region Construction

        /// <summary>
        /// The long description is passed straight to the base descriptor.
        /// </summary>
        protected AqmMosDescriptor(string longDescription) :
            base(longDescription)
        {
        }
        #endregion
    }
}
