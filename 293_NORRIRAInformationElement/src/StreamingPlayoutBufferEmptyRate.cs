/*
 * Defines the playout buffer empty rate, an element that holds a Rate, and its rate descriptor.
 * Both readers check validity for the given key and unit. A valid value is then treated as a
 * DataRate and written or converted in the requested unit. An element that is not valid gives an
 * empty string or null. Publish sends the element on as its own type. The descriptor is one
 * instance created by the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class StreamingPlayoutBufferEmptyRate : InformationElement<StreamingPlayoutBufferEmptyRate, Rate>
    {
        /// <summary>
        /// Treating the value as a DataRate gives access to the unit-aware formatting used for the
        /// text.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return ((DataRate)base.Value).ToString(unit);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null for an element that is not valid, otherwise the DataRate value converted to
        /// the requested unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return null;
            }

            return ((DataRate)base.Value).ToDouble(unit);
        }

        protected override void Publish()
        {
            Publish(this);
        }
    }

    [Description(InformationElementIdentity.StreamingPlayoutBufferEmptyRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayoutBufferEmptyRateDescriptor : RateDescriptor
    {
        private static readonly StreamingPlayoutBufferEmptyRateDescriptor OneAndOnlyInstance;

        public static StreamingPlayoutBufferEmptyRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayoutBufferEmptyRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayoutBufferEmptyRateDescriptor();
        }
    }
}
