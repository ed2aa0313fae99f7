namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class StreamingPlayoutBufferFillRate : InformationElement<StreamingPlayoutBufferFillRate, Rate>
    {
        /// <summary>
        /// The value is treated as a DataRate so the requested unit can be applied when formatting
        /// it.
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
        /// Null marks an element that is not valid for this key and unit, otherwise the converted
        /// DataRate is returned.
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

    [Description(InformationElementIdentity.StreamingPlayoutBufferFillRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayoutBufferFillRateDescriptor : RateDescriptor
    {
        private static readonly StreamingPlayoutBufferFillRateDescriptor OneAndOnlyInstance;

        public static StreamingPlayoutBufferFillRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayoutBufferFillRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayoutBufferFillRateDescriptor();
        }
    }
}
