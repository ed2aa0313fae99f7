/*
 * Provides the one shared descriptor for the PDN connection index element and rebuilds that
 * element from a contract carrying nullable byte arrays, as ContractType declares.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Max, InformationElementDimensionIdentity.Instance)]
    [ContractType(typeof(InformationElementContract<Byte?[]>))]
    [MiscCategory(MiscCategory.EPS)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsBearerAssociatedPdnConnectionIndex)]
    public sealed partial class EpsBearerAssociatedPdnConnectionIndexDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// Assigned exactly once in the static constructor; Instance hands out this object.
        /// </summary>
        private static readonly EpsBearerAssociatedPdnConnectionIndexDescriptor OneAndOnlyInstance;
        #endregion

        #region Static constructor
        /// <summary>
        /// The runtime runs this once, before Instance is first read, so creating the singleton
        /// needs no locking.
        /// </summary>
        static EpsBearerAssociatedPdnConnectionIndexDescriptor()
        {
            OneAndOnlyInstance = new EpsBearerAssociatedPdnConnectionIndexDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase
        /// <summary>
        /// Always returns the same object.
        /// </summary>
        public static EpsBearerAssociatedPdnConnectionIndexDescriptor Instance
        {
            get
            {
                return
                    OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Casts to InformationElementContract&lt;Byte?[]&gt;; any other contract type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return
                new EpsBearerAssociatedPdnConnectionIndex((InformationElementContract<Byte?[]>)contract);
        }
        #endregion
    }
}
