using System;
using System.Windows.Media;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Concrete information element representing Mean Time Quality Index - mtqi.
    /// </summary>
    public sealed partial class StreamingMtqi : InformationElement<StreamingMtqi, Double>
    {
        #region Overriden framework methods

        /// <summary>
        /// Create the string representation of the information element.
        /// </summary>
        /// <param name="key">Enum value defining specific overload of the method.</param>
        /// <param name="unit">Unit in which to represent the information element.</param>
        /// <returns>The information element in a string form, or an empty string if it is not valid.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                return Mtqi.ToString("0.00", CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }

        #endregion

        public Double Mtqi
        {
            get { return Value;}
        }
    }

    /// <summary>
    /// Concrete information element descriptor for Mean Time Quality Index - mtqi.
    /// </summary>
    [Description(InformationElementIdentity.StreamingMtqi)]
    [SinglePropertyAccessor(Int32.MaxValue, "StreamingMtqi", PropertyAccessorType.Value)]
    [MeasurementCategoryAttribute(DataModel.MeasurementCategory.NetworkCentric)]
    [MiscCategoryAttribute(Domain.Refinement.MiscCategory.Both)]
    public sealed partial class StreamingMtqiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Constants

        private const string InformationElementName = "StreamingMtqi";

        #endregion

        #region Singleton

        // singleton instance which allows access to information element
        // description internals
        private static readonly StreamingMtqiDescriptor m_instance = new StreamingMtqiDescriptor();

        /// <summary>
        /// Singleton instance.
        /// </summary>
        public static StreamingMtqiDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion

        #region Overriden framework methods

        /// <summary>
        /// Adds units supported by the information element.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.None, UnitOptions.Default | UnitOptions.Export);
        }

        /// <summary>
        /// Configures the unit.
        /// </summary>
        /// <param name="unitDescriptor">Unit descriptor for configuration.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 5.0);

            unitDescriptor.ValueRange.AddSubRange(0.0, 1.5, "Very Annoying", Color.FromRgb(0x7F, 0x00, 0x00));
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, "Annoying", Color.FromRgb(0xFF, 0x00, 0x00));
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, "Poor", Color.FromRgb(0xFF, 0xFF, 0x00));
            unitDescriptor.ValueRange.AddSubRange(3.5, 4.5, "Good", Color.FromRgb(0x00, 0xFF, 0x00));
            unitDescriptor.ValueRange.AddSubRange(4.5, 5.0, "Excellent", Color.FromRgb(0x00, 0x7F, 0x00));
        }

        #endregion
    }
}
