using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An Information Element that contains streaming GOP length data
    /// </summary>
    [Description(InformationElementIdentity.STREAMING_GOP_LENGTH)]
    [SinglePropertyAccessor(PropertyAccessorType.Instance)]
    [MiscCategory(MiscCategory.MeasuredServer)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Quality)]
    public sealed partial class StreamingGopLengthDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Constructor and private data

        /// <summary>
        /// Default constructor
        /// </summary>
        static StreamingGopLengthDescriptor()
        {
            OneAndOnlyInstance = new StreamingGopLengthDescriptor();
        }
        private static readonly StreamingGopLengthDescriptor OneAndOnlyInstance;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the one and only instance of this information element descriptor
        /// </summary>
        public static StreamingGopLengthDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        #endregion
    }

    /// <summary>
    /// An Information Element that represents Streaming GOP length
    /// </summary>
    public sealed partial class StreamingGopLength : InformationElement<StreamingGopLength, int>
    {
        /// <summary>
        /// Returns a string representing this Information Element
        /// </summary>
        /// <param name="key">The Key</param>
        /// <param name="unit">The Unit</param>
        /// <returns>The Value as a String</returns>
        public override string ToString(int key, DataModel.Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Provides an integer value
        /// </summary>
        /// <param name="key">The Key</param>
        /// <param name="unit">The Unit</param>
        /// <returns>An integer value</returns>
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value : null;
        }
    }
}
