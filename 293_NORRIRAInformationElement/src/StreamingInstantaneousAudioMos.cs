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
    /// Streaming Audio Mos Information Element Descriptor interface reference
    /// </summary>
    [Description(InformationElementIdentity.STREAMING_INSTANTANEOUS_AUDIO_MOS)]
    [SinglePropertyAccessor(Int32.MaxValue, "StreamingInstantaneousAudioMos", PropertyAccessorType.Static)]
    [MiscCategory(MiscCategory.MeasuredServer)]
    [MeasurementCategory(MeasurementCategory.Quality)]
    public sealed partial class StreamingInstantaneousAudioMosDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        #region Constructor and private data
        /// <summary>
        /// Default constructor
        /// </summary>
        static StreamingInstantaneousAudioMosDescriptor()
        {
            m_instance = new StreamingInstantaneousAudioMosDescriptor();
        }

        private const string InformationElementName = "StreamingInstantaneousAudioMos";

        private static readonly StreamingInstantaneousAudioMosDescriptor m_instance;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the one and only instance of this information element descriptor
        /// </summary>
        public static StreamingInstantaneousAudioMosDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Method that handles the addition of the units for this Information Element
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
    /// Streaming Audio Mos Information Element
    /// </summary>
    public sealed partial class StreamingInstantaneousAudioMos
        : InformationElement<StreamingInstantaneousAudioMos, double>
    {
        /// <summary>
        /// Method converting the Streaming Audio Mos information element into a string value
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <returns>A string value</returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString("F2", CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Method that handles publishing this Information Element
        /// </summary>
        protected override void Publish()
        {
            InformationElementBase.Publish(this);
        }
    }
}
