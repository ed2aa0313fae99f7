/*
 * Wraps a frame height in pixels-as-integer form as an information element. It declares one shared
 * descriptor tagged with the protocol measurement category and the streaming application category.
 * Text and nullable integer output depend on the validity check for the key and unit. The
 * descriptor passes its own name to the property accessor attribute and exposes a single instance
 * built by its static constructor.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingFrameHeight : InformationElement<StreamingFrameHeight, Int32>
    {
        #region InformationElement<StreamingFrameHeight,Int32>

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <remarks>This method is used to show the current value in string format.</remarks>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element gives an empty string rather than "0", so an unknown height
            // differs from a zero height.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            int h = Value;
            // Invariant culture gives the same digits everywhere, e.g. 1080 gives "1080".
            return h.ToString(CultureInfo.InvariantCulture);
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // Returns null when the key-and-unit check fails; otherwise it wraps the stored
            // height.
            return (IsValid(key, unit)) ? new Int32?(Value) : null;
        }

        #endregion InformationElement<StreamingFrameHeight,Int32>
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingFrameHeight)]
    [MeasurementCategoryAttribute(MeasurementCategory.Protocol)]
    [MiscCategoryAttribute(MiscCategory.StreamingApplicationIE)]
    [SinglePropertyAccessorAttribute(Int32.MaxValue, InformationElementName, PropertyAccessorType.InstantaneousValue)]
    public sealed partial class StreamingFrameHeightDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Equals the class name and is handed to the SinglePropertyAccessorAttribute on this
        /// descriptor.
        /// </summary>
        private const String InformationElementName = "StreamingFrameHeight";

        #region Construction

        public static StreamingFrameHeightDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before the type is used, so Instance always returns this one descriptor.
        /// </summary>
        static StreamingFrameHeightDescriptor()
        {
            OneAndOnlyInstance = new StreamingFrameHeightDescriptor();
        }

        private static readonly StreamingFrameHeightDescriptor OneAndOnlyInstance;

        #endregion
    }
}
