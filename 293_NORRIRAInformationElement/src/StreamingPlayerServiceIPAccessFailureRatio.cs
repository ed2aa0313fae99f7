namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class StreamingPlayerServiceIPAccessFailureRatio : InformationElement<StreamingPlayerServiceIPAccessFailureRatio, PercentageValue>
    {
        /// <summary>
        /// Uses the parameterless validity check, so the key and unit arguments cannot make the
        /// text empty; unit only chooses how the percentage is written.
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
        /// Here the key and unit take part in the validity test, which a null result reflects.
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

    [Description(InformationElementIdentity.StreamingPlayerServiceIPAccessFailureRatio)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayerServiceIPAccessFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        private static readonly StreamingPlayerServiceIPAccessFailureRatioDescriptor OneAndOnlyInstance;

        public static StreamingPlayerServiceIPAccessFailureRatioDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayerServiceIPAccessFailureRatioDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayerServiceIPAccessFailureRatioDescriptor();
        }
    }
}
