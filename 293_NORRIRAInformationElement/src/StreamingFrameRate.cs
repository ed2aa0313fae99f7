/*
 * Presents a frame rate stored as a double as an information element and gives it one shared
 * descriptor. Text and numeric output both check validity for the given key and unit first. The
 * text form is rounded to one decimal place, while the numeric form is the stored double itself.
 * The descriptor's single instance comes from its static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingFrameRate : InformationElement<StreamingFrameRate, Double>
    {
        #region InformationElement<StreamingFrameRate,Double>

        public override string ToString(int key, Unit unit)
        {
            // Failing the key-and-unit check yields an empty string instead of a formatted number.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            Double tmpID = Value;
            // One decimal, invariant culture: 29.97 becomes "30.0" and 25 becomes "25.0".
            return tmpID.ToString(@"0.0", CultureInfo.InvariantCulture);
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return null;
            }
            // Once valid, the unit is not used; the stored double is returned as is.
            return Value;
        }

        #endregion InformationElement<StreamingFrameRate,Double>
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingFrameRate)]
    [MiscCategoryAttribute(MiscCategory.StreamingApplicationIE)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    [MeasurementCategoryAttribute(MeasurementCategory.Protocol)]
    public sealed partial class StreamingFrameRateDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        #region Construction

        public static StreamingFrameRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once before first use, so the descriptor is shared.
        /// </summary>
        static StreamingFrameRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingFrameRateDescriptor();
        }

        private static readonly StreamingFrameRateDescriptor OneAndOnlyInstance;

        #endregion
    }
}
