/*
 * Provides the one shared descriptor for the EPS bearer identity element. Its contract carries
 * non-nullable byte arrays, unlike the related descriptors that use Byte?[].
 */
using System;
using System.Linq;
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
    [ContractType(typeof(InformationElementContract<Byte[]>))]
    [MiscCategory(MiscCategory.EPS)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsBearerIdentity)]
    public sealed partial class EpsBearerIdentityDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// Assigned once by the static constructor and returned by Instance.
        /// </summary>
        private static readonly EpsBearerIdentityDescriptor OneAndOnlyInstance;
        #endregion

        #region Static constructor
        /// <summary>
        /// Executed once by the runtime before Instance is first read.
        /// </summary>
        static EpsBearerIdentityDescriptor()
        {
            OneAndOnlyInstance = new EpsBearerIdentityDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase
        public static EpsBearerIdentityDescriptor Instance
        {
            get
            {
                return
                    OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast requires InformationElementContract&lt;Byte[]&gt;; a Byte?[] contract or any
        /// other type throws InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return
                new EpsBearerIdentity((InformationElementContract<Byte[]>)contract);
        }
        #endregion
    }
}
