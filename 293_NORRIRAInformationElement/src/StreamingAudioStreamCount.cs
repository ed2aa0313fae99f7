/*
 * Wraps an integer count as an information element. Its text form and its nullable integer form
 * both depend on the validity check for the given key and unit. It also declares one shared
 * descriptor, tagged with the protocol measurement category and the streaming application
 * category. The descriptor is reached only through Instance, which the static constructor fills
 * once.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAudioStreamCount : InformationElement<StreamingAudioStreamCount, Int32>
    {
        #region InformationElement<StreamingAudioStreamCount,Int32>

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="unit">The unit</param>
        /// <remarks>This method is used to show the current value in string format.</remarks>
        public override string ToString(int key, Unit unit)
        {
            // An invalid element yields an empty string rather than "0", so a missing count stays
            // distinct from a real zero.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            int tmpID = Value;
            // Invariant culture keeps the output the same on every machine, e.g. 12 gives "12" and
            // -3 gives "-3".
            return tmpID.ToString(CultureInfo.InvariantCulture);
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            // Returns null rather than a default number when the key-and-unit check fails;
            // otherwise it wraps the stored count.
            return (IsValid(key, unit)) ? new Int32?(Value) : null;
        }

        #endregion InformationElement<StreamingAudioStreamCount,Int32>
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAudioStreamCount)]
    [MeasurementCategoryAttribute(MeasurementCategory.Protocol)]
    [MiscCategoryAttribute(MiscCategory.StreamingApplicationIE)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.InstantaneousValue)]
    public sealed partial class StreamingAudioStreamCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Construction

        public static StreamingAudioStreamCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once, before the first use of the type, so every caller of Instance shares this
        /// single descriptor.
        /// </summary>
        static StreamingAudioStreamCountDescriptor()
        {
            OneAndOnlyInstance = new StreamingAudioStreamCountDescriptor();
        }

        private static readonly StreamingAudioStreamCountDescriptor OneAndOnlyInstance;

        #endregion
    }
}
