// Written: the constructors that the elements and descriptors of EutranReselectionTimeAfterCsfbCall.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EutranReselectionTimeAfterCsfbCallDescriptor
    {
        private EutranReselectionTimeAfterCsfbCallDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranReselectionTimeAfterCsfbCall
    {
        public EutranReselectionTimeAfterCsfbCall(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranReselectionTimeAfterCsfbCallDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranReselectionTimeAfterCsfbCall(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranReselectionAfterCsFallbackInformation value)
            : base(value, EutranReselectionTimeAfterCsfbCallDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranReselectionTimeAfterCsfbCall(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranReselectionAfterCsFallbackInformation(contract), EutranReselectionTimeAfterCsfbCallDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
