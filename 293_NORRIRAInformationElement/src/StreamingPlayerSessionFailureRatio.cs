namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class StreamingPlayerSessionFailureRatio : InformationElement<StreamingPlayerSessionFailureRatio, PercentageValue>
    {
        /// <summary>
        /// The validity check ignores key and unit; unit only affects how the valid percentage is
        /// written.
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
        /// The key and unit decide validity here, so a value that ToString would format can still
        /// give null from this method.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return base.Value.ToDouble(unit);
            }
            
            return null;
        }

        protected override void Publish()
        {
            Publish(this);
        }
    }

    [Description(InformationElementIdentity.StreamingPlayerSessionFailureRatio)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingPlayerSessionFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        private static readonly StreamingPlayerSessionFailureRatioDescriptor OneAndOnlyInstance;

        public static StreamingPlayerSessionFailureRatioDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingPlayerSessionFailureRatioDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayerSessionFailureRatioDescriptor();
        }
    }
}
