/*
 * Defines the precedence class element and its descriptor. The element turns each nullable byte of
 * its list into text through the precedence-class lookup table. The descriptor is a single shared
 * instance that rebuilds elements from byte?[] contracts.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class PdpQualityOfServicePrecedenceClass : InformationElementIReadOnlyListNullableByte<PdpQualityOfServicePrecedenceClass>
    {

        /// <summary>
        /// Formats one item of the list. A null item becomes an empty string. Any other value is
        /// widened to uint and looked up in the table, so 3 is looked up as 3u.
        /// </summary>
        protected override string ItemToString(byte? value, Unit unit)
        {
            if (value == null)
            {
                return string.Empty;
            }
            else
            {
                return Decoder.Text.L3.Tables.PrecedenceClass_NwToMsTable.Lookup((uint)value);
            }
        }
        
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    // [RadioTechnology(RadioTechnology.GprsEdge)] (214 gives it the value of Gsm; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [ContractType(typeof(InformationElementContract<byte?[]>))]
    [Description(InformationElementIdentity.OnAir_GSM_GPRS_PdpQualityOfServicePrecedenceClass)]
    [MultiplePropertyAccessor(PropertyAccessorType.Network, InformationElementDimensionIdentity.GprsEdgeTimeslotQualityLayer3)]
    public sealed partial class PdpQualityOfServicePrecedenceClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once by the static constructor below and exposed through Instance.
        /// </summary>
        private static readonly PdpQualityOfServicePrecedenceClassDescriptor OneAndOnlyInstance;
        
        public static PdpQualityOfServicePrecedenceClassDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        
        /// <summary>
        /// Casts to the byte?[] contract declared in the attribute; a contract of another type
        /// fails the cast.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new PdpQualityOfServicePrecedenceClass((InformationElementContract<byte?[]>)contract);
        }
        
        /// <summary>
        /// The runtime runs this static constructor once, before any use, so Instance is set from
        /// its first read.
        /// </summary>
        static PdpQualityOfServicePrecedenceClassDescriptor()
        {
            OneAndOnlyInstance = new PdpQualityOfServicePrecedenceClassDescriptor();
        }
    }
}
