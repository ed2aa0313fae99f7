/*
 * Supplies the one shared descriptor for the associated default bearer identity element and turns
 * a contract back into that element. The ContractType attribute declares a contract of nullable
 * byte arrays, and FromContract depends on that by casting before it builds the element.
 */
using System;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Max, InformationElementDimensionIdentity.Instance)]
    [ContractType(typeof(InformationElementContract<Byte?[]>))]
    [MiscCategory(MiscCategory.EPS)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsBearerAssociatedDefaultBearerIdentity)]
    public sealed partial class EpsBearerAssociatedDefaultBearerIdentityDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// Assigned only by the static constructor and handed out by Instance; being readonly, it
        /// cannot be replaced afterwards.
        /// </summary>
        private static readonly EpsBearerAssociatedDefaultBearerIdentityDescriptor OneAndOnlyInstance;
        #endregion

        #region Static constructor
        static EpsBearerAssociatedDefaultBearerIdentityDescriptor()
        {
            OneAndOnlyInstance = new EpsBearerAssociatedDefaultBearerIdentityDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase
        /// <summary>
        /// Every read returns the same object.
        /// </summary>
        public static EpsBearerAssociatedDefaultBearerIdentityDescriptor Instance
        {
            get
            {
                return
                    OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the contract is not an
        /// InformationElementContract&lt;Byte?[]&gt;, so callers must pass the type named in
        /// ContractType.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return
                new EpsBearerAssociatedDefaultBearerIdentity((InformationElementContract<Byte?[]>)contract);
        }
        #endregion
    }
}
