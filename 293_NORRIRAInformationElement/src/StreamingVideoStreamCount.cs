/*
 * Holds the number of video streams as an integer information element, and gives it as a nullable
 * int or as text formatted with the invariant culture. Both conversions check IsValid with the
 * caller's key and unit, and return null or empty text on failure. The unit has no effect on the
 * count. The descriptor marks the element as a dimensionless streaming user-perception item and
 * keeps one instance created by its static constructor.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    public sealed partial class  StreamingVideoStreamCount : Refinement.InformationElement.InformationElement<StreamingVideoStreamCount, int>
    {
        #region Overrides of Refinement

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Invariant culture makes the text identical on every machine, e.g. 12 gives "12".
            return ((int)Value).ToString(CultureInfo.InvariantCulture);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // A valid count converts implicitly to int?, so 0 stays 0 rather than null.
            return Value;
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoStreamCount)]
    [SinglePropertyAccessor(PropertyAccessorType.getDimensionLess)]
    [MiscCategory(MiscCategory.Streaming)]
    [MeasurementCategory(DataModel.MeasurementCategory.UserPerception)]
    public sealed partial class StreamingVideoStreamCountDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
    {
        #region Properties

        public static StreamingVideoStreamCountDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Constructor

        static StreamingVideoStreamCountDescriptor()
        {
            OneAndOnlyInstance = new StreamingVideoStreamCountDescriptor();
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoStreamCountDescriptor OneAndOnlyInstance;

        #endregion
    }
}
