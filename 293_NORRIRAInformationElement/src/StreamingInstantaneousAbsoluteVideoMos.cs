using System;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Streaming Absolute Video MOS Information Element descriptor interface
    /// </summary>
    [Description(InformationElementIdentity.STREAMING_ABSOLUTE_VIDEO_MOS)]
    [SinglePropertyAccessor(Int32.MaxValue, "StreamingInstantaneousAbsoluteVideoMos", PropertyAccessorType.Static)]
    [MiscCategory(MiscCategory.MeasuredServer)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    public sealed partial class StreamingInstantaneousAbsoluteVideoMosDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        #region Constructor and private data

        /// <summary>
        /// Default constructor
        /// </summary>
        static StreamingInstantaneousAbsoluteVideoMosDescriptor()
        {
            m_instance = new StreamingInstantaneousAbsoluteVideoMosDescriptor();
        }

        private const string InformationElementName = "StreamingInstantaneousAbsoluteVideoMos";

        private static readonly StreamingInstantaneousAbsoluteVideoMosDescriptor m_instance;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the one and only instance of this information element descritpor
        /// </summary>
        public static StreamingInstantaneousAbsoluteVideoMosDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Handles the addition of units
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Ratio, UnitOptions.DefaultUnit | UnitOptions.AllowsDelta);
        }

        /// <summary>
        /// Handles the preparation of the units
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 5.0);
            unitDescriptor.ValueRange.AddSubRange(
                0.0, 1.5, null, Color.FromRgb(0x7F, 0, 0));
            unitDescriptor.ValueRange.AddSubRange(
                1.5, 2.5, null, Color.FromRgb(0xFF, 0x00, 0x00));
            unitDescriptor.ValueRange.AddSubRange(
                2.5, 3.5, null, Color.FromRgb(0xFF, 0xFF, 0x00));
            unitDescriptor.ValueRange.AddSubRange(
                3.5, 4.5, null, Color.FromRgb(0x00, 0xFF, 0x00));
            unitDescriptor.ValueRange.AddSubRange(
                4.5, 5.0, null, Color.FromRgb(0x00, 0x7F, 0x00));
        }
        #endregion
    }

    /// <summary>
    /// Streaming Absolute Video Mos Information Element
    /// </summary>
    public sealed partial class StreamingInstantaneousAbsoluteVideoMos
        : InformationElement<StreamingInstantaneousAbsoluteVideoMos, double>
    {
        #region Public methods

        /// <summary>
        /// Conversion to string method for this Information Element
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <returns>string value</returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString("F2", CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Publish this Information Element
        /// </summary>
        protected override void Publish()
        {
            InformationElementBase.Publish(this);
        }
        #endregion
    }
}
