using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Internal element to hold the downlink measurements EARFCN.
    /// </summary>
    public sealed partial class InternalDlMeasurementsEarfcn : InternalInformationElement<InternalDlMeasurementsEarfcn, Earfcn>
    {
        #region InformationElement methods

        /// <summary>
        /// A string representation of the value of this element.
        /// </summary>
        /// <param name="key">The indexer key.</param>
        /// <param name="unit">The unit to create the string representation for.</param>
        /// <returns>The string containing the integer representation, or string.Empty if IsValid returns false for the given parameters.</returns>
        public override string ToString(int key, Unit unit)
        {
            // ToInt32 returns null when the key or unit is invalid. A null int? formats as
            // string.Empty, so no separate validity check is needed here.
            return this.ToInt32(key, unit).ToString();
        }

        /// <summary>
        /// An 32 bit signed integer representation of this value.
        /// </summary>
        /// <param name="key">The indexer key.</param>
        /// <param name="unit">The unit to use when converting this value to a 32 bit signed integer.</param>
        /// <returns>The integer value of this element, or null if IsValid returns false for the key and unit.</returns>
        /// <remarks>If the result should be used for grouping, use ToGroupableInt32.</remarks>
        public override int? ToInt32(int key, Unit unit)
        {
            // Value is converted only after the key and unit pass validation. Otherwise null is
            // returned.
            if (this.IsValid(key, unit))
            {
                return Value.ToInt32();
            }

            return null;
        }

        #endregion

    }

    /// <summary>
    /// InternalDlMeasurementsEarfcnComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalDlMeasurementsEarfcn)]
    public abstract class InternalDlMeasurementsEarfcnComposer : Composer
    {
        #region fields

        /// <summary>
        /// Field for the LatestInternalDlMeasurementsEarfcn property
        /// </summary>
        private InternalDlMeasurementsEarfcn internalDlMeasurementsEarfcn;

        #endregion fields


        #region Create methods

        /// <summary>
        /// Sends a new instance of InternalDlMeasurementsEarfcn with the given parameters.
        /// InternalDlMeasurementsEarfcn
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">Earfcn value fetched from internal signalling</param>
        protected void Create(UtcTime utcTime, Earfcn value)
        {
            // Sends unconditionally, even when the value equals the latest one. Callers that want
            // to suppress repeats use CreateIfChanged instead.
            LatestInternalDlMeasurementsEarfcn = (new InternalDlMeasurementsEarfcn(utcTime, ProviderInstanceIdentity, value));
            Send(LatestInternalDlMeasurementsEarfcn);
        }

        /// <summary>
        /// Sends the LatestInternalDlMeasurementsEarfcn instance with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // At most one out-of-context element is sent after each valued one. Calls before any
            // Create, or repeated calls, send nothing.
            if (LatestInternalDlMeasurementsEarfcn != null && LatestInternalDlMeasurementsEarfcn.InContext)
            {
                LatestInternalDlMeasurementsEarfcn = new InternalDlMeasurementsEarfcn(utcTime, ProviderInstanceIdentity);
                // The latest reference now holds an element without a value, so the next
                // CreateIfChanged always sends.
                Send(LatestInternalDlMeasurementsEarfcn);
            }
        }

        /// <summary>
        /// If the new value is different than the LatestInternalDlMeasurementsEarfcn value, creates the information element.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">Earfcn value fetched from internal signalling</param>
        protected void CreateIfChanged(UtcTime utcTime, Earfcn value)
        {
            // The order of these tests matters. The null test comes first so InContext is never
            // read on null, and InContext is tested before Value is read. A value is sent the
            // first time, after an out-of-context element, or when CompareTo reports a difference.
            if (LatestInternalDlMeasurementsEarfcn == null
                || !LatestInternalDlMeasurementsEarfcn.InContext
                || LatestInternalDlMeasurementsEarfcn.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        #endregion Create methods

        #region Properties

        /// <summary>
        /// Gets the most recent InternalDlMeasurementsEarfcn instance satisfying this interface.
        /// </summary>
        protected InternalDlMeasurementsEarfcn LatestInternalDlMeasurementsEarfcn
        {
            get
            {
                return this.internalDlMeasurementsEarfcn;
            }

            private set
            {
                this.internalDlMeasurementsEarfcn = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Descriptor pattern for InternalDlMeasurementsEarfcn.
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.InternalDlMeasurementsEarfcn)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MiscCategoryAttribute(MiscCategory.Misc)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Standard)]
    public sealed partial class InternalDlMeasurementsEarfcnDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Field to hold the one and only instance for InternalDlMeasurementsEarfcnDescriptor.
        /// </summary>
        private static readonly InternalDlMeasurementsEarfcnDescriptor OneAndOnlyInstance = new InternalDlMeasurementsEarfcnDescriptor();

        /// <summary>
        /// Gets the one and only instance of InternalDlMeasurementsEarfcnDescriptor.
        /// </summary>
        public static InternalDlMeasurementsEarfcnDescriptor Instance
        {
            // Every caller gets the same descriptor object, created when the type is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
