/*
 * Provides the one shared descriptor for the EPS bearer initiator element. The contract carries
 * nullable Int32 arrays, and ContainedEnumeration names EpsBearerInitiatorValue as the enumeration
 * involved.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Max, InformationElementDimensionIdentity.Instance)]
    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    [ContainedEnumeration(typeof(EpsBearerInitiatorValue))]
    [MiscCategory(MiscCategory.EPS)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsBearerInitiator)]
    public sealed partial class EpsBearerInitiatorDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// Set once by the static constructor; every Instance read returns it.
        /// </summary>
        private static readonly EpsBearerInitiatorDescriptor OneAndOnlyInstance;
        #endregion

        #region Static constructor
        /// <summary>
        /// Runs once, before Instance is first accessed, so the singleton exists whenever it is
        /// read.
        /// </summary>
        static EpsBearerInitiatorDescriptor()
        {
            OneAndOnlyInstance = new EpsBearerInitiatorDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase
        public static EpsBearerInitiatorDescriptor Instance
        {
            get
            {
                return
                    OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Casts to InformationElementContract&lt;Int32?[]&gt;; a contract of any other type throws
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {          
            return
                new EpsBearerInitiator((InformationElementContract<Int32?[]>)contract);
        }
        #endregion
    }
}
