/*
 * Wraps an integer change count as an information element and declares one shared descriptor for
 * it, tagged with the protocol measurement category and the streaming application category. Text
 * and nullable integer output are returned only when the validity check for the key and unit
 * passes. The descriptor's single instance is built by its static constructor and read through
 * Instance.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingBitRateChange : InformationElement<StreamingBitRateChange, Int32>
    {
        #region InformationElement<StreamingBitRateChange,Int32>

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <remarks>This method is used to show the current value in string format.</remarks>
        public override string ToString(int key, Unit unit)
        {
            // Failing the key-and-unit check gives an empty string, which keeps a missing value
            // apart from a real 0.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            int tmpID = Value;
            // Invariant culture keeps the digits stable across machines, e.g. 5 gives "5" and -2
            // gives "-2".
            return tmpID.ToString(CultureInfo.InvariantCulture);
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // Wraps the stored integer when valid; otherwise returns null rather than a default.
            return (IsValid(key, unit)) ? new Int32?(Value) : null;
        }

        #endregion InformationElement<StreamingBitRateChange,Int32>
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingBitRateChange)]
    [MeasurementCategoryAttribute(MeasurementCategory.Protocol)]
    [MiscCategoryAttribute(MiscCategory.StreamingApplicationIE)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.InstantaneousValue)]
    public sealed partial class StreamingBitRateChangeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Construction

        public static StreamingBitRateChangeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime calls this once before first use, so Instance always returns the same
        /// descriptor.
        /// </summary>
        static StreamingBitRateChangeDescriptor()
        {
            OneAndOnlyInstance = new StreamingBitRateChangeDescriptor();
        }

        private static readonly StreamingBitRateChangeDescriptor OneAndOnlyInstance;

        #endregion
    }
}
