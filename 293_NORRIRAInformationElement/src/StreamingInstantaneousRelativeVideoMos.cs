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
    /// Streaming Relative Video Mos Information Element Descriptor interface
    /// </summary>
    [Description(InformationElementIdentity.STREAMING_RELATIVE_VIDEO_MOS)]
    [SinglePropertyAccessor(Int32.MaxValue, "StreamingInstantaneousRelativeVideoMos", PropertyAccessorType.Static)]
    [MiscCategory(MiscCategory.MeasuredServer)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    public sealed partial class StreamingInstantaneousRelativeVideoMosDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        #region Constructor and private data
        /// <summary>
        /// Default constructor
        /// </summary>
        static StreamingInstantaneousRelativeVideoMosDescriptor()
        {
            m_instance = new StreamingInstantaneousRelativeVideoMosDescriptor();
        }

        private const string InformationElementName = "StreamingInstantaneousRelativeVideoMos";

        private static readonly StreamingInstantaneousRelativeVideoMosDescriptor m_instance;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the one and only instance of this information element
        /// </summary>
        public static StreamingInstantaneousRelativeVideoMosDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Method that handles the addition of the units for this information element
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Ratio, UnitOptions.DefaultUnit | UnitOptions.AllowsDelta);
        }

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
    /// A Streaming Relative Video Mos Information Element
    /// </summary>
    public sealed partial class StreamingInstantaneousRelativeVideoMos
        : InformationElement<StreamingInstantaneousRelativeVideoMos, double>
    {
        #region Public methods

        /// <summary>
        /// String conversion function
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <returns>The string value object</returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString("F2", CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Publish the information element
        /// </summary>
        protected override void Publish()
        {
            InformationElementBase.Publish(this);
        }
        #endregion
    }
}
