namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class StreamingTcpWindowSize : InformationElement<StreamingTcpWindowSize, FileSize>
    {
        /// <summary>
        /// A valid size is converted to the requested unit; an element that is not valid gives null
        /// rather than a number.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return base.Value.ToDouble(unit);
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (false == this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return base.Value.ToString(unit);
        }
    }

    [Description(InformationElementIdentity.StreamingTcpWindowSize)]
    [SinglePropertyAccessor(PropertyAccessorType.Provider)]
    public sealed partial class StreamingTcpWindowSizeDescriptor : DataBytesDescriptor
    {
        private static readonly StreamingTcpWindowSizeDescriptor OneAndOnlyInstance;

        public static StreamingTcpWindowSizeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static StreamingTcpWindowSizeDescriptor()
        {
            OneAndOnlyInstance = new StreamingTcpWindowSizeDescriptor();
        }
    }
}
