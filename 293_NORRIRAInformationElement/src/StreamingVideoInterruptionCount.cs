/*
 * Holds the number of interruptions in a streaming video as an integer information element, and
 * exposes it either as a nullable int or as culture-independent text. Both conversions call
 * IsValid with the caller's key and unit, and yield null or empty text when it fails. The unit
 * plays no part in the value itself. The descriptor is tagged as a dimensionless streaming
 * user-perception item and is a single instance built by its static constructor.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoInterruptionCount : Refinement.InformationElement.InformationElement<StreamingVideoInterruptionCount, int>
    {
        #region Overrides of Refinement<int>

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // The int converts implicitly to int?, so a valid count of 0 is returned as 0, not
            // null.
            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Invariant culture keeps the text the same on any machine, e.g. 1234 gives "1234"
                // and -5 gives "-5".
                return ((int)Value).ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoInterruptionCount)]
    [SinglePropertyAccessor(PropertyAccessorType.getDimensionLess)]
    [MiscCategory(MiscCategory.Streaming)]
    [MeasurementCategory(DataModel.MeasurementCategory.UserPerception)]
    public sealed partial class StreamingVideoInterruptionCountDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
    {
        #region Properties

        public static StreamingVideoInterruptionCountDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Constructor

        static StreamingVideoInterruptionCountDescriptor()
        {
            OneAndOnlyInstance = new StreamingVideoInterruptionCountDescriptor();
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoInterruptionCountDescriptor OneAndOnlyInstance;

        #endregion
    }
}
