namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class StreamingPlayoutBufferDeltaRate : InformationElement<StreamingPlayoutBufferDeltaRate, Rate>
    {
        /// <summary>
        /// The stored Rate is treated as a DataRate so that the DataRate unit conversions apply
        /// when writing the text.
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
        /// Same check and conversion as ToString, giving a number, or null in place of an empty
        /// string.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return ((DataRate)base.Value).ToDouble(unit);
            }

            return null;
        }

        protected override void Publish()
        {
            Publish(this);
        }
    }

    [Description(InformationElementIdentity.StreamingPlayoutBufferDeltaRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayoutBufferDeltaRateDescriptor : RateDescriptor
    {
        private static readonly StreamingPlayoutBufferDeltaRateDescriptor OneAndOnlyInstance;

        public static StreamingPlayoutBufferDeltaRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayoutBufferDeltaRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayoutBufferDeltaRateDescriptor();
        }
    }
}
