/*
 * Wraps a frame width as an integer information element and declares one shared descriptor, tagged
 * with the protocol measurement category and the streaming application category. Text and nullable
 * integer output are produced only when the validity check for the key and unit passes. The
 * descriptor passes its class name to the property accessor attribute and exposes a single
 * instance that its static constructor creates.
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
    public sealed partial class StreamingFrameWidth : InformationElement<StreamingFrameWidth, Int32>
    {
        #region InformationElement<StreamingFrameWidth,Int32>

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <remarks>This method is used to show the current value in string format.</remarks>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element returns an empty string rather than "0", so an unknown width is
            // kept apart from a zero width.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            int width = Value;
            // Invariant culture keeps the output stable across machines, e.g. 1920 gives "1920".
            return width.ToString(CultureInfo.InvariantCulture);
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // Returns null when the key-and-unit check fails; otherwise it wraps the stored width.
            return (IsValid(key, unit)) ? new Int32?(Value) : null;
        }

        #endregion InformationElement<StreamingFrameWidth,Int32>
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingFrameWidth)]
    [MeasurementCategoryAttribute(MeasurementCategory.Protocol)]
    [MiscCategoryAttribute(MiscCategory.StreamingApplicationIE)]
    [SinglePropertyAccessorAttribute(Int32.MaxValue, InformationElementName, PropertyAccessorType.InstantaneousValue)]
    public sealed partial class StreamingFrameWidthDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Equals the class name and is handed to the SinglePropertyAccessorAttribute on this
        /// descriptor.
        /// </summary>
        private const String InformationElementName = "StreamingFrameWidth";

        #region Construction

        public static StreamingFrameWidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Executed once before the first use of the type, so every caller of Instance gets the
        /// same descriptor.
        /// </summary>
        static StreamingFrameWidthDescriptor()
        {
            OneAndOnlyInstance = new StreamingFrameWidthDescriptor();
        }

        private static readonly StreamingFrameWidthDescriptor OneAndOnlyInstance;

        #endregion
    }
}
