/*
 * Defines the playout buffer empty proportion, an element that holds a PercentageValue, and its
 * descriptor. The value is exposed as text or as a number in a requested unit, or as an empty
 * string or null when the element is not valid. Publish passes the element on as its own type. The
 * descriptor reuses the data failure ratio descriptor base and is a single instance made in the
 * static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class StreamingPlayoutBufferEmptyProportion : InformationElement<StreamingPlayoutBufferEmptyProportion, PercentageValue>
    {
        /// <summary>
        /// Only the parameterless validity check is applied, so key and unit never make this text
        /// empty.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (base.IsValid())
            {
                return base.Value.ToString(unit);
            }

            return string.Empty;
        }

        /// <summary>
        /// The key and unit are part of the validity test for the numeric form.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return null;
            }

            return base.Value.ToDouble(unit);
        }

        protected override void Publish()
        {
            Publish(this);
        }
    }

    [Description(InformationElementIdentity.StreamingPlayoutBufferEmptyProportion)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayoutBufferEmptyProportionDescriptor : DataFailureRatioDescriptor
    {
        private static readonly StreamingPlayoutBufferEmptyProportionDescriptor OneAndOnlyInstance;

        public static StreamingPlayoutBufferEmptyProportionDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayoutBufferEmptyProportionDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayoutBufferEmptyProportionDescriptor();
        }
    }
}
