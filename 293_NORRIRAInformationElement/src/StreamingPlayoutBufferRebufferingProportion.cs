namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class StreamingPlayoutBufferRebufferingProportion : InformationElement<StreamingPlayoutBufferRebufferingProportion, PercentageValue>
    {
        /// <summary>
        /// This check takes no key or unit, so the text is empty only when the element itself is
        /// not valid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (false == base.IsValid())
            {
                return string.Empty;
            }

            return base.Value.ToString(unit);
        }

        /// <summary>
        /// Key and unit are included in the validity check here, unlike in ToString.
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

    [Description(InformationElementIdentity.StreamingPlayoutBufferRebufferingProportion)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayoutBufferRebufferingProportionDescriptor : DataFailureRatioDescriptor
    {
        private static readonly StreamingPlayoutBufferRebufferingProportionDescriptor OneAndOnlyInstance;

        public static StreamingPlayoutBufferRebufferingProportionDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayoutBufferRebufferingProportionDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayoutBufferRebufferingProportionDescriptor();
        }
    }
}
